/* Stand-in for the native engine libPortableINSITECoreR.dll, which can't be had here.
 * It exports the six functions PICExport declares. The engine instance keeps the text it was
 * initialized with; Execute and Monitor answer with a newly allocated NUL-terminated UTF-8 reply
 * built from the request and that text, which FreeMemory releases. */
#include <stdlib.h>
#include <stdio.h>
#include <string.h>

typedef struct {
    char *input;
    unsigned monitors;
} engine;

static engine *instance;

static char *copy(const char *s) { s = s ? s : ""; return strcpy(malloc(strlen(s) + 1), s); }

static size_t characters(const char *s)
{
    size_t n = 0;
    for (; *s; s++) if (((unsigned char)*s & 0xC0) != 0x80) n++;
    return n;
}

/* "<verb> '<request>' (<characters> characters) on '<input>'", plus ", sample <n>" when n > 0 */
static char *reply(const char *verb, const char *request, unsigned sample)
{
    const char *input = instance && instance->input ? instance->input : "";
    request = request ? request : "";
    size_t size = strlen(verb) + strlen(input) + strlen(request) + 80;
    char *out = malloc(size);
    int n = snprintf(out, size, "%s '%s' (%zu characters) on '%s'", verb, request, characters(request), input);
    if (sample) snprintf(out + n, size - n, ", sample %u", sample);
    return out;
}

void *GetInstance(void)
{
    if (!instance) instance = calloc(1, sizeof(engine));
    return instance;
}

void Initialize(void *handle, const char *input)
{
    engine *e = handle;
    if (e != instance) return;
    free(e->input);
    e->input = copy(input);
    e->monitors = 0;
}

char *Execute(void *handle, const char *request)
{
    (void)handle;
    return reply("executed", request, 0);
}

char *Monitor(void *handle, const char *request)
{
    engine *e = handle;
    return reply("monitored", request, e && e == instance ? ++e->monitors : 0);
}

void FreeMemory(void *reply) { free(reply); }

void ReleaseInstance(void)
{
    if (!instance) return;
    free(instance->input);
    free(instance);
    instance = NULL;
}
