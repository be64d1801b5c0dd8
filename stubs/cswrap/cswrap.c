/* cswrap.c - stand-in for the diagnostic runtime cswrap.dll.
 *
 * The real runtime is a diagnostic server that drives vehicle interfaces and ECUs; it can't be had
 * here. This plain stand-in exports every entry point the C# library Calrito.Dts calls (the table
 * functions.h) and answers from an in-memory object store, loaded from a text file that describes
 * one diagnostic system (format: the comment at the top of sample.project). Responses are computed
 * from the request values set through the API; nothing talks to a vehicle.
 *
 * ABI. Every function CSNIDTS_<Class>_<verb>(void *handle, ...) returns NULL on success or an error
 * handle. A handle is an object id ((void *)(uintptr_t)id), never reused: a handle of a released
 * object, of an earlier system, NULL or never handed out gives an error, never a crash. Strings, string
 * arrays and byte fields handed out stay valid until the next call on the same thread. One mutex
 * guards the store; callbacks run without it.
 *
 * STORE. An object has an id, an MCDObjectType code, a short name, named attributes (each a text
 * or a reference to an object) and an ordered item list (a collection holds its items there).
 * Numbers, enums and booleans are attribute texts: a number is decimal, 0x-hex, or the name of an
 * enum member listed in symbols.h (eA_UINT32, eMCDDBSERVICE, ePOSITIVE_RESPONSE, ...); a boolean
 * text is false when empty, "0", "false", "no" or "off", true otherwise. Reading ShortName,
 * ObjectType or ObjectID gives the object's own name, type code or id (setShortName renames).
 *
 * GENERIC RULES, by the verb of the function name (the part after the first '_'):
 * - getCount: the number of items. getItemByIndex, getObjectItemByIndex: the item at that index
 *   (ePAR_INDEX_OUT_OF_RANGE past the end). getNames: the items' short names.
 * - getItemBy<Key>(key): the first item matching the key; get<X>By<Key>(key): a new collection of
 *   the items of attribute X that match, or, when there is no attribute X, the first matching item
 *   of attribute X+"s" or X+"es", else of the object's own items. An item matches when its attribute <Key> equals
 *   the first input (text, number, referenced object or value content, as the input is). For Name
 *   that is the short name; without an attribute <Key>: the object type when <Key> ends in Type and
 *   the input is an MCDObjectType code, else the first attribute whose name ends in <Key> (so
 *   getDbResponsesByType compares ResponseType).
 *   No match for a single item: ePAR_ITEM_NOT_FOUND.
 * - get<X>: attribute X converted to the out type: an object gives its ObjectInfo (a text read as
 *   an object becomes an eMCDVALUE holding that text, typed by the owner's DataType attribute or
 *   eA_ASCIISTRING); a string gives the text (a reference: the object's short name); a string array
 *   splits the text at commas (a reference to a collection: its item names); a byte field reads
 *   hex byte pairs; numbers and enums parse the text; a bool as above. Other inputs are ignored.
 * - is<X>, has<X>, supports<X>: attribute X as a bool (missing: false, a reference: true).
 * - set<X>(value): writes attribute X from the last input. A handle of an eMCDVALUE copies the
 *   value's content into the value object the attribute holds (a new one when it holds none), so
 *   later changes to the caller's value don't leak in; another handle stores a reference; NULL
 *   removes the attribute.
 * - create<..>Value, createDtsValue: a new eMCDVALUE typed by the object's DataType. createItem,
 *   addItem.., addWithContent, add (with an out object): a new item of the collection's item type
 *   (the type of its items, else the singular of its type name), named by the first string input.
 *   add(handle) without an out: appends that object (a copy of a value). Other create<X> and
 *   add<X> with an out object: a new object of type eMCD<X> when that name exists, else
 *   eMCDOBJECT; other add<X> without one: no effect.
 * - removeAll, removeByIndex(index), remove..(name), remove..(handle; for a value also an item of
 *   equal content): take items out of the list (ePAR_INDEX_OUT_OF_RANGE, ePAR_ITEM_NOT_FOUND).
 * - Any other verb succeeds without effect (out numbers zero, strings empty) unless it has an
 *   object to hand out: then it fails with eSYSTEM_METHOD_NOT_SUPPORTED.
 * A missing scalar attribute reads as empty, zero or false. A missing object attribute is
 * eDB_ELEMENT_NOT_AVAILABLE (database exception) on a db object (type eMCDDB...), else
 * eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE (program violation). A text that isn't a number read as one
 * is eDB_WRONG_DATATYPE, one too big for the out type eDB_WRONG_DATATYPE as well.
 *
 * ERRORS. An error handle names an exception object: eMCDPARAMETERIZATIONEXCEPTION for ePAR_
 * codes, eMCDPROGRAMVIOLATIONEXCEPTION for eRT_, eMCDDATABASEEXCEPTION for eDB_,
 * eMCDSYSTEMEXCEPTION for eSYSTEM_, eMCDSHAREEXCEPTION for eSHARE_, eMCDCOMMUNICATIONEXCEPTION for
 * the rest. It has Error (an eMCDERROR with Code, CodeDescription - a text saying what failed -,
 * VendorCode 0, VendorCodeDescription - the code's name - and Severity eERROR), SourceFile and
 * SourceLine (the place in this file that raised it). A stale or unknown handle gives
 * eRT_OBJECT_DISCONNECTED, a handle of the wrong type for a special function
 * ePAR_INVALID_OBJECTTYPE.
 *
 * SPECIAL FUNCTIONS (the table `specials` below):
 * - getSystem: loads the file named by CSWRAP_PROJECT_FILE on the first call and returns its
 *   eMCDSYSTEM object; a later call loads anew (a new system; handles of the old one then fail)
 *   when the variable names another file or the file changed (inode, size or time), else returns
 *   the same system. A missing or faulty file gives a system with attribute LoadError (and a
 *   message on stderr for each faulty line). createValue: a new free eMCDVALUE (type eNO_TYPE)
 *   that outlives reloads. releaseObject: drops an exception, an event or a free value; else
 *   nothing.
 * - DtsSystem_selectProjectByName: the eMCDPROJECT of that project description (DbProject = its
 *   DbProject), becomes the system's ActiveProject (ePAR_ITEM_NOT_FOUND for an unknown name,
 *   eRT_NOT_ALLOWED_IN_STATE_PROJECT_SELECTED while one is selected). deselectProject and
 *   getActiveProject: eRT_NOT_ALLOWED_IN_STATE_INITIALIZED when none is selected.
 * - DtsProject_createLogicalLinkByName: an eMCDLOGICALLINK (state eCREATED, DbObject = the db
 *   logical link of that name in the DbLogicalLinks of the db project's DbVehicleInformations), with
 *   AccessKeys (an eMCDACCESSKEY of the same name, DbObject = the item, for each item of the db link's
 *   AccessKeys), empty LogicalLinkFilterConfigs (createItem, getItemByName, removeItem: generic) and
 *   ConfigurationRecords: the db link's DbConfigurationRecords mirrored (type eMCDDB<X> -> eMCD<X>,
 *   DbObject = the db object, items mirrored, DbOptionItems, DbSystemItems, DbDataIdItem and
 *   DbConfigurationIdItem as OptionItems, ...). A mirrored item's ItemValue is the db item's Value
 *   (an option item: that of the first of its DbItemValues, or of the one named by its Selected);
 *   it has no Error, so hasError is false.
 *   DtsLogicalLink_open: eCREATED -> eONLINE; close: -> eCREATED; either in the wrong state:
 *   eRT_NOT_ALLOWED_IN_LL_STATE_<state>. Executing a start communication primitive sets the link to
 *   eCOMMUNICATION, a stop communication one back to eONLINE.
 * - DtsLogicalLink_createDiagComPrimitiveByName: finds the db primitive of that name in the link's
 *   DbLocation (attribute DbDiagComPrimitives first, then every collection the location refers to)
 *   and creates its runtime primitive (type eMCDDB<X> -> eMCD<X>) with DbObject, LogicalLink,
 *   Parent, State eIDLE, UniqueRuntimeID, Request (eMCDREQUEST) with RequestParameters, one
 *   eMCDREQUESTPARAMETER per db request parameter of its DbRequest, each with the db parameter's
 *   texts, DbObject, Value (an eMCDVALUE from the db parameter's DefaultValue and DataType),
 *   Parameters = DtsParameters (an eMCDREQUESTPARAMETERS made the same way from its DbParameters),
 *   LengthKey = DtsLengthKey (the parameter beside it made from its db LengthKey) and
 *   Physical/InternalScaleConstraint (the first of its db Physical/InternalConstraint's
 *   ScaleConstraints) when the db parameter has them. resetToDefaultValue(s) sets request values
 *   back to those defaults. DtsRequestParameter_addParameters(count), DtsParameter_addDtsParameters
 *   (count) append count more sets to a parameter's Parameters, each made from its db parameter's
 *   DbParameters as the first (names repeat: getItemByName finds the first set's); none when the db
 *   parameter has no DbParameters.
 * - DtsParameter_getCodedValue: a parameter's Value less Offset, divided by Factor (the inverse of a
 *   response value's scaling), as CodedType (else the value's type). A PDU is an eMCDVALUE of type
 *   eA_BYTEFIELD holding hex text "22 F1 90"; that of parameters is their coded values in order, a
 *   number big-endian in its type's size (boolean 1 byte, float IEEE 754), a byte field its bytes, a
 *   text its characters. DtsRequest_getPDU: the request's PDU, for a hex or raw service the one
 *   DtsRequest_enterPDU(value of hex bytes) entered, else built from its RequestParameters.
 * - DtsDbParameter_getPhysicalFromInternalValue(value): a new value, value times the db parameter's
 *   Factor plus Offset, as its DataType; getInternalFromPhysicalValue: less Offset, divided by Factor,
 *   as CodedType; getPDUFragmentFromInternalValue: the value as CodedType encoded as in a PDU (a byte
 *   field); getInternalValueFromPDUFragment(value of hex bytes): the bytes read back as CodedType
 *   (else DataType, else a byte field).
 * - DtsParameter_getValueRangeInfo: eVALUE_VALID when the parameter's Value lies in the Min..Max of
 *   its db parameter (else its own), eVALUE_NOT_VALID when not, eVALUE_NOT_DEFINED without limits.
 *   DtsService_getParameterValueRangeInfo(name): that of its request parameter of that name (none:
 *   ePAR_ITEM_NOT_FOUND). DtsService_getResponse(db response): the response of its
 *   last result whose DbObject is that db response (no result: eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE,
 *   no such response: ePAR_ITEM_NOT_FOUND).
 * - executeSync, executeSyncWithResultState, executeSyncWithResults (result, its ResultState, an
 *   eMCDRESULTS holding it), executeAsync: the link must be open (else
 *   eRT_NOT_ALLOWED_IN_LL_STATE_CREATED) and the primitive not running (else
 *   eRT_NOT_ALLOWED_IN_SERVICE_STATE_PENDING). A request value outside the db request parameter's
 *   Min..Max fails with ePAR_VALUE_OUT_OF_RANGE; a db primitive with attribute Fail = <error code>
 *   always fails with that code (FailDescription gives the text). A success builds an eMCDRESULT
 *   (ServiceShortName, Responses, ResultState with ExecutionState eALL_POSITIVE, Results and
 *   Errors, Errors): one
 *   eMCDRESPONSE per db response of DbResponses, with ResponseParameters: one eMCDRESPONSEPARAMETER
 *   per db response parameter, whose Value is computed: the request value of the request parameter
 *   named by the db response parameter's Source (default: its own short name), times Factor plus
 *   Offset when either is given, written as its DataType (else the request value's), then put into
 *   Format in place of "{}" when Format is given. Without such a request parameter the value is the
 *   db parameter's DefaultValue. The request keeps the PDU it sent (as getPDU), each response the
 *   PDU of its response parameters, in attribute PDU. A hex or raw service (eMCDHEXSERVICE,
 *   eMCDRAWSERVICE) sends its entered PDU (none: eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE) and gets one
 *   response whose PDU - also the Value of its one response parameter, PDU - is the request's first
 *   byte plus 0x40, then the rest. A job (eMCDSINGLEECUJOB, eMCDFLASHJOB, eMCDMULTIPLEECUJOB, eMCDJOB)
 *   also gets Progress 100 and a JobInfo text. A failure leaves the primitive a ResultState with
 *   eFAILED and the error in its Errors.
 * - executeAsync runs the same on a new thread and keeps the result for fetchResults. When the
 *   primitive has an event listener and setEventCallback gave a callback, it calls the callback with
 *   eMCDCOMPRIMITIVEEVENT objects (EventType ePRIMITIVE_EVENT, EventId, DiagComPrimitive,
 *   LogicalLink): a job first sends ePRIMITIVE_PROGRESS_INFO (Progress) and ePRIMITIVE_JOB_INFO
 *   (JobInfo); then ePRIMITIVE_HAS_RESULT (Result, ResultState) or on failure ePRIMITIVE_ERROR
 *   (Error, the eMCDERROR); last ePRIMITIVE_TERMINATED (ResultState).
 * - setEventListener(h, out id) / releaseEventListener(h, id) keep listener ids (never 0); an id
 *   that isn't h's: ePAR_ITEM_NOT_FOUND.
 * - executeAsync waits the Duration (ms) of the db primitive before it runs. startRepetition runs the
 *   primitive on a new thread, after its Duration, every RepetitionTime ms (the primitive's, else the
 *   db primitive's; 0: back to back) until stopRepetition, reporting ePRIMITIVE_HAS_INTERMEDIATE_RESULT
 *   (ResultState) for each run (its result kept for fetchResults), at the end
 *   ePRIMITIVE_REPETION_STOPPED; meanwhile State is ePENDING and RepetitionState eREPEATING.
 *   startCyclicSend(cyclicTime, numSendCycles): the same every cyclicTime ms, ending by itself after
 *   numSendCycles runs (0 or less: never). updateRepetitionParameters takes the RepetitionTime of now.
 *   cancel of a primitive that runs on a thread ends it and reports ePRIMITIVE_CANCELED_DURING_EXECUTION.
 *   stopRepetition and cancel make it eIDLE at once; on a primitive that doesn't run they do nothing.
 * - DtsLogicalLink_createMonitoringLink: an eMCDMONITORINGLINK with MessageFilters (a collection, not
 *   applied). Between its start and stop every execution of a primitive on its logical link records
 *   frames: the request ("<primitive> request: Name=value, ...") and each response ("<primitive>
 *   response <response>: Name=value, ..."), with the bytes of the request's or response's PDU (an
 *   eMCDVALUE of hex bytes) when it has one. fetchMonitoringFrames(n) hands out the texts of up to n
 *   frames, oldest first, fetchDtsMonitorFrames(n) their bytes one after the other; both drop them.
 *   openFileTrace(file) creates the file; between startFileTrace and stopFileTrace each frame is
 *   appended to it as a line (its text, then " PDU " and the bytes if any); closeFileTrace ends that.
 * - DtsGlobalProtocolParameterSet_update makes the Value of each of its Parameters the current value
 *   of the protocol parameter of that short name. DtsProtocolParameterSet_fetchValueFromInterface
 *   (name), fetchValuesFromInterface: that (every) request parameter's value := the current value of
 *   that name (kept as its FetchedValue), else the db parameter's default.
 *   DtsProtocolParameterSet_getParameterLevel(name): ePROTOCOLPARAMETERLEVEL_PROTOCOL while the parameter
 *   holds what was fetched (current values are the protocol's: a global set's update makes them),
 *   _DEFAULT while it equals its db DefaultValue, else _SET (set through the API); unknown name:
 *   ePAR_ITEM_NOT_FOUND.
 * - Lookups by input: DtsDbFlashSessions_getFlashKeyPriority(key): the Priority of the session whose
 *   FlashKey is key. DtsDbFaultMemory_getDbDiagTroubleCodes(lower, upper): those of DbDiagTroubleCodes
 *   whose Level is in lower..upper. DtsDbVariantCodingString_getSupplementKey(i) and
 *   DtsDbVariantCodingFragment_getTextTableSupplementKey(i): entry i of SupplementKeys /
 *   TextTableSupplementKeys (a comma list). DtsDbVariantCodingFragment_getFragmentMeanings(internal):
 *   InternalFragmentMeanings, else PhysicalFragmentMeanings.
 *   DtsDbVariantCodingDomain_getSegmentNumberOfDomainByIndex(i) / ByName(name): the SegmentNumber of that
 *   item of DbSegments.
 *   DtsDbDataPrimitive_getRelatedDataPrimitives(type): those of RelatedDataPrimitives whose RelationType
 *   is type. DtsDbComponentConnector_getDbDiagObjectConnector(location): the item of
 *   DbDiagObjectConnectors whose DbLocation is location. DtsDbLogicalLink_viaGateway: it has a
 *   GatewayDbLogicalLink. An unknown key: ePAR_ITEM_NOT_FOUND; an index past the end:
 *   ePAR_INDEX_OUT_OF_RANGE.
 * - Files are written in the project file's format, labelled root, root_1, root_1_2, ...: the object,
 *   its texts and values, the collections it holds and their items. DtsCanFilter_save writes the filter
 *   to its File, DtsDbFlashContainer_exportContent the container to the path given (any format).
 *   Reading a file loads it as a project file and puts its objects of one type into a collection:
 *   DtsCanFilter_reloadFromFile (File; eMCDCANFILTERENTRY into FilterEntries),
 *   DtsDbFlashContainer_importContent (eMCDDBFLASHDATABLOCK, with their segments, into DbDataBlocks),
 *   DtsDbFlashDataBlock_loadSegments (eMCDDBFLASHSEGMENT into DbSegments). DtsCanFilter_isChanged: the
 *   filter differs from what its File holds. No File: as a missing attribute; a file that can't be
 *   read or written: eSYSTEM_FILE_ACCESS_FAILED. An object name a header line wouldn't keep (empty,
 *   blank at an end, starting with '"') is written in double quotes.
 * - Made through the API: DtsCanFilters_createItem(name) gives an eMCDCANFILTER with an empty
 *   FilterEntries (eMCDCANFILTERENTRIES) and File "<directory of the project file>/<name>.canfilter"
 *   (without a project file in the working directory), so it can be filled,
 *   saved, checked and reloaded. DtsDbFlashContainers_addItemByPath(path) adds the first
 *   eMCDDBFLASHCONTAINER the file holds (as exportContent writes it), with its data blocks and
 *   segments; a file that can't be read or holds none: eSYSTEM_FILE_ACCESS_FAILED.
 *   DtsDbFlashSegments_addItem(start, size) adds an unnamed eMCDDBFLASHSEGMENT with SourceStartAddress
 *   (0x-hex text) and UncompressedSize (an eA_UINT32 value), as the project file gives them.
 * - DtsValue_get<T>/set<T> for T in the table `vtypes` (Asciistring, Uint32, Int32, Float64,
 *   Boolean, ...): the value's content (attribute Content) read as, or written from, that type;
 *   set<T> also sets DataType to T's code. A content that isn't a T: ePAR_INVALID_TYPE; a number
 *   outside T: ePAR_VALUE_OUT_OF_RANGE. getValueAsString: the content. get/setDataType: generic.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <errno.h>
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { void *m_handle; uint32_t m_type; } ObjectInfo_Struct;
typedef struct { const char *m_string; } String_Struct;
typedef struct { const char **m_strings; uint32_t m_count; } StringArray_Struct;
typedef struct { const uint8_t *m_data; uint32_t m_length; } ByteField_Struct;

/* ---- enum members by name ---- */
enum {
#define S(e, n, v) n = v,
#include "symbols.h"
#undef S
};
static const struct { const char *enm, *name; uint32_t code; } syms[] = {
#define S(e, n, v) { #e, #n, v },
#include "symbols.h"
#undef S
};
#define NSYMS (sizeof syms / sizeof *syms)

static int sym_code(const char *enm, const char *name, uint32_t *code)
{
    for (size_t i = 0; i < NSYMS; i++)
        if ((!enm || !strcmp(syms[i].enm, enm)) && !strcmp(syms[i].name, name)) { *code = syms[i].code; return 1; }
    return 0;
}
static const char *sym_name(const char *enm, uint32_t code)
{
    for (size_t i = 0; i < NSYMS; i++)
        if (syms[i].code == code && !strcmp(syms[i].enm, enm)) return syms[i].name;
    return NULL;
}
static const char *tname(uint32_t type)
{
    const char *n = sym_name("MCDObjectType", type);
    return n ? n : "object";
}

/* ---- memory ---- */
static void *xmalloc(size_t n)
{
    void *p = malloc(n ? n : 1);
    if (!p) { fputs("cswrap: out of memory\n", stderr); abort(); }
    return p;
}
static void *grow(void *p, int *cap, int need, size_t size)
{
    if (need <= *cap) return p;
    *cap = *cap ? *cap * 2 : 8;
    if (*cap < need) *cap = need;
    p = realloc(p, (size_t)*cap * size);
    if (!p) { fputs("cswrap: out of memory\n", stderr); abort(); }
    return p;
}
static char *dup(const char *s)
{
    s = s ? s : "";
    size_t n = strlen(s) + 1;
    return memcpy(xmalloc(n), s, n);
}

/* Per-thread scratch for what is handed out: freed at the thread's next call. */
typedef struct { void **p; int n, cap; } scratch;
static pthread_key_t scratch_key;
static pthread_once_t scratch_once = PTHREAD_ONCE_INIT;
static void scratch_clear(scratch *s) { while (s->n) free(s->p[--s->n]); }
static void scratch_free(void *x) { scratch *s = x; scratch_clear(s); free(s->p); free(s); }
static void scratch_init(void) { pthread_key_create(&scratch_key, scratch_free); }
static scratch *scr(void)
{
    pthread_once(&scratch_once, scratch_init);
    scratch *s = pthread_getspecific(scratch_key);
    if (!s) { s = calloc(1, sizeof *s); pthread_setspecific(scratch_key, s); }
    return s;
}
static void *salloc(size_t n)
{
    scratch *s = scr();
    s->p = grow(s->p, &s->cap, s->n + 1, sizeof *s->p);
    return s->p[s->n++] = xmalloc(n);
}
static const char *sstr(const char *t) { t = t ? t : ""; return strcpy(salloc(strlen(t) + 1), t); }

/* Growing text buffer */
typedef struct { char *s; int n, cap; } buf;
static void bput(buf *b, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    int k = vsnprintf(NULL, 0, fmt, ap);
    va_end(ap);
    b->s = grow(b->s, &b->cap, b->n + k + 1, 1);
    va_start(ap, fmt);
    vsnprintf(b->s + b->n, (size_t)k + 1, fmt, ap);
    va_end(ap);
    b->n += k;
}

/* ---- the object store ---- */
typedef struct { char *key, *text; uint32_t ref; } attr;     /* ref != 0: a reference */
typedef struct {
    uint32_t id, type, gen, parent;
    int byattr;                   /* named after the attribute of parent that holds it */
    char *name;
    attr *a; int na, ca;
    uint32_t *it; int ni, ci;
} obj;

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static obj **tab;
static int ntab = 1, ctab;        /* id 0 is no object */
static uint32_t gen = 1;          /* generation of the loaded system; 0: free values */
static uint32_t system_id;
static void (*event_callback)(void *);
static struct { uint32_t id, obj; } *listeners;
static int nlisteners, clisteners;
static uint32_t listener_seq;
static struct { char *path; int found; struct stat st; } loaded;     /* the project file of the system */

static void *H(obj *o) { return o ? (void *)(uintptr_t)o->id : NULL; }
static obj *live(uint32_t id) { return id && (int64_t)id < ntab ? tab[id] : NULL; }
static obj *oget(void *h) { uintptr_t id = (uintptr_t)h; return id && id < (uintptr_t)ntab ? tab[id] : NULL; }

static obj *onew(uint32_t type, const char *name, obj *parent)
{
    tab = grow(tab, &ctab, ntab + 1, sizeof *tab);
    obj *o = calloc(1, sizeof *o);
    if (!o) abort();
    o->id = (uint32_t)ntab++;
    o->type = type;
    o->gen = gen;
    o->parent = parent ? parent->id : 0;
    o->name = dup(name);
    return tab[o->id] = o;
}
static obj *ochild(uint32_t type, const char *attrname, obj *parent)   /* named after the attribute */
{
    obj *o = onew(type, attrname, parent);
    o->byattr = 1;
    return o;
}
static void ofree(obj *o)
{
    tab[o->id] = NULL;
    for (int i = 0; i < o->na; i++) { free(o->a[i].key); free(o->a[i].text); }
    free(o->a); free(o->it); free(o->name); free(o);
}

static attr *aget(obj *o, const char *k)
{
    for (int i = 0; i < o->na; i++) if (!strcmp(o->a[i].key, k)) return &o->a[i];
    return NULL;
}
static attr *aput(obj *o, const char *k)
{
    attr *a = aget(o, k);
    if (a) { free(a->text); a->text = NULL; a->ref = 0; return a; }
    o->a = grow(o->a, &o->ca, o->na + 1, sizeof *o->a);
    a = &o->a[o->na++];
    a->key = dup(k); a->text = NULL; a->ref = 0;
    return a;
}
static void adel(obj *o, const char *k)
{
    attr *a = aget(o, k);
    if (!a) return;
    free(a->key); free(a->text);
    *a = o->a[--o->na];
}
static void stext(obj *o, const char *k, const char *t) { char *d = dup(t); aput(o, k)->text = d; }
static void snum(obj *o, const char *k, long long v) { char b[32]; snprintf(b, sizeof b, "%lld", v); stext(o, k, b); }
static void sref(obj *o, const char *k, obj *r) { if (r) aput(o, k)->ref = r->id; else adel(o, k); }
static obj *aobj(obj *o, const char *k) { attr *a = aget(o, k); return a && a->ref ? live(a->ref) : NULL; }
static const char *atext(obj *o, const char *k)       /* a reference reads as the object's name */
{
    attr *a = aget(o, k);
    if (!a) return NULL;
    if (a->ref) { obj *r = live(a->ref); return r ? r->name : NULL; }
    return a->text;
}
static void iadd(obj *c, obj *x)
{
    c->it = grow(c->it, &c->ci, c->ni + 1, sizeof *c->it);
    c->it[c->ni++] = x->id;
}
static void idel(obj *c, int i) { memmove(c->it + i, c->it + i + 1, (size_t)(c->ni - i - 1) * sizeof *c->it); c->ni--; }
static obj *ifind(obj *c, const char *name)
{
    for (int i = 0; c && i < c->ni; i++) { obj *x = live(c->it[i]); if (x && !strcmp(x->name, name)) return x; }
    return NULL;
}

/* ---- texts as numbers ---- */
typedef struct { int ok, isint, neg; uint64_t u; double d; } num;   /* u: magnitude of an integer */
/* t as a number: decimal, 0x-hex, true/false/yes/no/on/off, or (names) an enum member name */
static num pnum_x(const char *t, int names)
{
    num n = {0};
    if (!t) return n;
    while (isspace((unsigned char)*t)) t++;
    size_t len = strlen(t);
    while (len && isspace((unsigned char)t[len - 1])) len--;
    if (!len || len > 60) return n;
    char s[64];
    memcpy(s, t, len); s[len] = 0;
    static const char *const words[] = { "false", "no", "off", "true", "yes", "on" };
    for (int i = 0; i < 6; i++)
        if (!strcasecmp(s, words[i])) { n.ok = n.isint = 1; n.u = i >= 3; n.d = (double)n.u; return n; }
    uint32_t code;
    if (isalpha((unsigned char)*s) || *s == '_') {
        if (names && sym_code(NULL, s, &code)) { n.ok = n.isint = 1; n.u = code; n.d = code; }
        return n;
    }
    const char *p = s;
    int neg = *p == '-';
    if (*p == '-' || *p == '+') p++;
    char *e;
    errno = 0;
    int hex = p[0] == '0' && (p[1] == 'x' || p[1] == 'X');
    if (isxdigit((unsigned char)p[hex ? 2 : 0])) {
        uint64_t u = strtoull(p, &e, hex ? 16 : 10);
        if (!*e && !errno) { n.ok = n.isint = 1; n.neg = neg && u; n.u = u; n.d = neg ? -(double)u : (double)u; return n; }
        if (hex) return n;
    }
    errno = 0;
    double d = strtod(s, &e);
    if (!*e && !errno && isfinite(d)) {
        n.ok = 1; n.d = d;
        if (d == floor(d) && fabs(d) < 1.8e19) { n.isint = 1; n.neg = d < 0; n.u = (uint64_t)fabs(d); }
    }
    return n;
}
#define pnum(t) pnum_x(t, 1)
#define vnum(t) pnum_x(t, 0)      /* value contents: no enum names */
static int tbool(const char *t)
{
    if (!t) return 0;
    num n = pnum(t);
    if (n.ok) return n.u || n.d != 0;
    return *t != 0;
}
/* range of an integer out type or value type: 'U' u32, 'W' u16, 'C' u8, 'Q' u64, 'I' i32,
   'i' i16, 'c' i8, 'q' i64 */
static int ifits(num n, char k)
{
    static const struct { char k; uint64_t pos, neg; } r[] = {
        { 'U', UINT32_MAX, 0 }, { 'W', UINT16_MAX, 0 }, { 'C', UINT8_MAX, 0 }, { 'Q', UINT64_MAX, 0 },
        { 'I', INT32_MAX, 1ull + INT32_MAX }, { 'i', INT16_MAX, 1ull + INT16_MAX },
        { 'c', INT8_MAX, 1ull + INT8_MAX }, { 'q', INT64_MAX, 1ull + INT64_MAX } };
    for (size_t i = 0; i < sizeof r / sizeof *r; i++)
        if (r[i].k == k) return n.neg ? n.u <= r[i].neg : n.u <= r[i].pos;
    return 0;
}
static void fmt_double(char *b, size_t size, double d)
{
    snprintf(b, size, "%.15g", d);
    if (strtod(b, NULL) != d) snprintf(b, size, "%.17g", d);
}

/* ---- byte fields: hex text ---- */
/* the hex byte pairs of t ("22 F1 90", "0x22,0xF1", "22f190") into d (room for strlen(t) / 2 bytes):
   their count, -1 when t holds something else */
static int hexbytes(const char *t, uint8_t *d)
{
    int n = 0;
    for (const char *p = t; p && *p; ) {
        if (isspace((unsigned char)*p) || *p == ',') { p++; continue; }
        if (p[0] == '0' && (p[1] == 'x' || p[1] == 'X')) p += 2;
        if (!isxdigit((unsigned char)p[0]) || !isxdigit((unsigned char)p[1])) return -1;
        char h[3] = { p[0], p[1], 0 };
        d[n++] = (uint8_t)strtoul(h, NULL, 16);
        p += 2;
    }
    return n;
}
/* appends byte x to b in the stand-in's byte field form: "22 F1 90" */
static void put_byte(buf *b, unsigned x) { bput(b, "%s%02X", b->n ? " " : "", x & 0xFF); }
/* appends the bytes of hex text t to b; 0 when t isn't hex bytes */
static int put_hex(buf *b, const char *t)
{
    uint8_t *d = xmalloc((t ? strlen(t) : 0) / 2 + 1);
    int n = hexbytes(t, d);
    for (int i = 0; i < n; i++) put_byte(b, d[i]);
    free(d);
    return n >= 0;
}

/* ---- calls ---- */
typedef union { const char *s; int64_t n; double d; void *h; } arg;
typedef struct {
    const char *fn, *verb;        /* "DtsDbLocations_getItemByName", "getItemByName" */
    char cls[96];
    void *h;
    arg a[8]; char in[9]; int nin;   /* inputs in order, in[i] the shape letter of a[i] */
    char out; void *o;               /* out shape letter and pointer */
} call;

static int input(call *c, const char *codes)         /* index of the first input of those kinds */
{
    for (int i = 0; i < c->nin; i++) if (strchr(codes, c->in[i])) return i;
    return -1;
}

/* ---- errors ---- */
static const char *desc(obj *o)
{
    static char ring[4][300];
    static int k;
    char *b = ring[k++ & 3];
    obj *p = o->byattr ? live(o->parent) : NULL;
    if (p) snprintf(b, sizeof ring[0], "%s of '%s'", o->name, p->name);
    else snprintf(b, sizeof ring[0], "%s '%s'", tname(o->type), o->name);
    return b;
}
static void *raise_at(int line, uint32_t code, const char *fmt, ...)
{
    char d[1024];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(d, sizeof d, fmt, ap);
    va_end(ap);
    const char *cn = sym_name("MCDErrorCodes", code);
    uint32_t t = eMCDCOMMUNICATIONEXCEPTION;
    if (cn && !strncmp(cn, "ePAR_", 5)) t = eMCDPARAMETERIZATIONEXCEPTION;
    else if (cn && !strncmp(cn, "eRT_", 4)) t = eMCDPROGRAMVIOLATIONEXCEPTION;
    else if (cn && !strncmp(cn, "eDB_", 4)) t = eMCDDATABASEEXCEPTION;
    else if (cn && !strncmp(cn, "eSYSTEM_", 8)) t = eMCDSYSTEMEXCEPTION;
    else if (cn && !strncmp(cn, "eSHARE", 6)) t = eMCDSHAREEXCEPTION;
    obj *e = onew(eMCDERROR, cn ? cn : "error", NULL);
    snum(e, "Code", code);
    stext(e, "CodeDescription", d);
    snum(e, "VendorCode", 0);
    stext(e, "VendorCodeDescription", cn ? cn : "");
    snum(e, "Severity", eERROR);
    obj *x = onew(t, tname(t), NULL);
    sref(x, "Error", e);
    stext(x, "SourceFile", "cswrap.c");
    snum(x, "SourceLine", line);
    return H(x);
}
#define RAISE(code, ...) raise_at(__LINE__, code, __VA_ARGS__)

static int isdb(obj *o) { return !strncmp(tname(o->type), "eMCDDB", 6); }
static void *missing(obj *o, const char *k)
{
    if (isdb(o)) return RAISE(eDB_ELEMENT_NOT_AVAILABLE, "%s has no %s", desc(o), k);
    return RAISE(eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE, "%s has no %s (yet)", desc(o), k);
}
static void *stale(call *c, const void *h)
{
    return RAISE(eRT_OBJECT_DISCONNECTED, "CSNIDTS_%s: handle %p names no object (released, from an earlier "
                 "system, or never handed out)", c->fn, h);
}
static void *wrongtype(call *c, obj *o, const char *want)
{
    return RAISE(ePAR_INVALID_OBJECTTYPE, "CSNIDTS_%s needs %s, not %s", c->fn, want, desc(o));
}

/* ---- handing out ---- */
static void *put_obj(call *c, obj *o)
{
    if (c->out == 'O') { ObjectInfo_Struct *r = c->o; r->m_handle = H(o); r->m_type = o->type; }
    return NULL;
}
static void *put_num(call *c, num n)
{
    switch (c->out) {
    case 'U': *(uint32_t *)c->o = (uint32_t)n.u; break;
    case 'W': *(uint16_t *)c->o = (uint16_t)n.u; break;
    case 'C': *(uint8_t *)c->o = (uint8_t)n.u; break;
    case 'Q': *(uint64_t *)c->o = n.u; break;
    case 'I': *(int32_t *)c->o = n.neg ? (int32_t)(-(int64_t)n.u) : (int32_t)n.u; break;
    case 'D': *(double *)c->o = n.d; break;
    case 'B': *(uint8_t *)c->o = n.u || n.d != 0; break;
    }
    return NULL;
}
/* Text t (NULL: missing) converted to the out type. Bad data: eDB_WRONG_DATATYPE, or for values
   (what = the value's description) ePAR_INVALID_TYPE / ePAR_VALUE_OUT_OF_RANGE. */
static void *put_text(call *c, obj *o, const char *key, const char *t, const char *what)
{
    switch (c->out) {
    case 'S': ((String_Struct *)c->o)->m_string = sstr(t); return NULL;
    case 'B': *(uint8_t *)c->o = (uint8_t)tbool(t); return NULL;
    case 'A': {
        int n = 0, k = 0;
        const char **v = NULL;
        for (const char *p = t; p && *p; ) {
            while (isspace((unsigned char)*p)) p++;
            const char *e = strchr(p, ',');
            size_t len = e ? (size_t)(e - p) : strlen(p);
            while (len && isspace((unsigned char)p[len - 1])) len--;
            if (len || e) {
                if (n == k) { const char **w = salloc(sizeof *w * (k = k ? 2 * k : 8)); if (n) memcpy(w, v, sizeof *w * n); v = w; }
                char *s = salloc(len + 1);
                memcpy(s, p, len); s[len] = 0;
                v[n++] = s;
            }
            p = e ? e + 1 : p + strlen(p);
        }
        ((StringArray_Struct *)c->o)->m_strings = v;
        ((StringArray_Struct *)c->o)->m_count = (uint32_t)n;
        return NULL;
    }
    case 'Y': {
        uint8_t *d = salloc((t ? strlen(t) : 0) / 2 + 1);
        int n = hexbytes(t, d);
        if (n < 0)
            return what ? RAISE(ePAR_INVALID_TYPE, "%s holds '%s', not hex bytes", what, t)
                        : RAISE(eDB_WRONG_DATATYPE, "%s of %s is '%s', not hex bytes", key, desc(o), t);
        ((ByteField_Struct *)c->o)->m_data = d;
        ((ByteField_Struct *)c->o)->m_length = (uint32_t)n;
        return NULL;
    }
    case 'U': case 'W': case 'C': case 'Q': case 'I': case 'D': {
        num n = what ? vnum(t) : pnum(t);
        int empty = !t || !*t;
        if (empty) return put_num(c, (num){ 1, 1, 0, 0, 0 });
        if (!n.ok || (c->out != 'D' && !n.isint))
            return what ? RAISE(ePAR_INVALID_TYPE, "%s holds '%s', which is not %s", what, t, c->out == 'D' ? "a number" : "an integer")
                        : RAISE(eDB_WRONG_DATATYPE, "%s of %s is '%s', not %s", key, desc(o), t, c->out == 'D' ? "a number" : "an integer");
        if (c->out != 'D' && !ifits(n, c->out))
            return what ? RAISE(ePAR_VALUE_OUT_OF_RANGE, "%s holds %s, out of range for %s", what, t, c->fn)
                        : RAISE(eDB_WRONG_DATATYPE, "%s of %s is %s, out of range for %s", key, desc(o), t, c->fn);
        return put_num(c, n);
    }
    }
    return NULL;
}

/* ---- values (eMCDVALUE: Content text and DataType) ---- */
static void vcopy(obj *dst, obj *src)
{
    const char *t = atext(src, "Content");
    stext(dst, "Content", t ? t : "");
    num dt = pnum(atext(src, "DataType"));
    if (dt.ok && dt.u != eNO_TYPE) stext(dst, "DataType", atext(src, "DataType"));
    else if (!aget(dst, "DataType")) snum(dst, "DataType", eNO_TYPE);
}
static obj *newvalue(const char *name, obj *parent, const char *content, const char *type)
{
    obj *v = onew(eMCDVALUE, name, parent);
    stext(v, "Content", content);
    if (type) stext(v, "DataType", type); else snum(v, "DataType", eNO_TYPE);
    return v;
}
/* v := attribute k of db object dbp: a value, or a text typed by dbp's DataType */
static void vfrom(obj *v, obj *dbp, const char *k)
{
    attr *a = aget(dbp, k);
    obj *d = a && a->ref ? live(a->ref) : NULL;
    const char *dt = atext(dbp, "DataType");
    adel(v, "DataType");
    if (d) vcopy(v, d);
    else stext(v, "Content", a && a->text ? a->text : "");
    num t = pnum(atext(v, "DataType"));
    if (!t.ok || t.u == eNO_TYPE) {
        if (dt) stext(v, "DataType", dt);
        else snum(v, "DataType", a ? eA_ASCIISTRING : eNO_TYPE);
    }
}
#define vdefault(v, dbp) vfrom(v, dbp, "DefaultValue")     /* v := the default of db parameter dbp */
/* the value attribute k of o holds as its own (a new one when it holds none) */
static obj *vslot(obj *o, const char *k)
{
    obj *v = aobj(o, k);
    if (!v || v->type != eMCDVALUE || v->parent != o->id) {
        v = newvalue(k, o, "", NULL);
        v->byattr = 1;
        sref(o, k, v);
    }
    return v;
}
/* attribute k of o := a byte field value holding hex text t */
static obj *bytes_attr(obj *o, const char *k, const char *t)
{
    obj *v = vslot(o, k);
    stext(v, "Content", t);
    snum(v, "DataType", eA_BYTEFIELD);
    return v;
}
static int is_float_type(uint32_t t) { return t == eA_FLOAT32 || t == eA_FLOAT64; }
static int is_int_type(uint32_t t) { return t >= eA_INT8 && t <= eA_UINT64 && !is_float_type(t); }
/* the number x as text of data type t */
static void fmt_typed(char *b, size_t size, double x, uint32_t t)
{
    if (t == eA_BOOLEAN) snprintf(b, size, "%s", x != 0 ? "true" : "false");
    else if (is_int_type(t)) snprintf(b, size, "%.0f", round(x));
    else fmt_double(b, size, x);
}
/* v's number x := x * fac + off (inverse: (x - off) / fac), written as data type dt (else v's) */
static void vscale(obj *v, const char *dt, const char *fac, const char *off, int inverse)
{
    if (dt) stext(v, "DataType", dt);
    num x = vnum(atext(v, "Content"));
    uint32_t t = (uint32_t)pnum(atext(v, "DataType")).u;
    if (!x.ok || !(fac || off || is_int_type(t) || is_float_type(t))) return;
    double f = fac ? pnum(fac).d : 1, o = off ? pnum(off).d : 0;
    char b[64];
    fmt_typed(b, sizeof b, inverse ? (x.d - o) / f : x.d * f + o, t);
    stext(v, "Content", b);
}
/* appends value v's bytes to b: a number big-endian in its type's size (a boolean one byte, a float
   IEEE 754), a byte or bit field its bytes, anything else its text's characters */
static int type_size(uint32_t dt)      /* bytes of a number of data type dt; 0: not a number */
{
    return is_int_type(dt) ? 1 << ((dt - eA_INT8) % 4) : dt == eA_BOOLEAN ? 1 : dt == eA_FLOAT32 ? 4 : dt == eA_FLOAT64 ? 8 : 0;
}
static void encode(buf *b, obj *v)
{
    const char *t = atext(v, "Content");
    uint32_t dt = (uint32_t)pnum(atext(v, "DataType")).u;
    num x = vnum(t);
    int size = type_size(dt);
    uint64_t u = x.neg ? 0 - x.u : x.u;
    float f = (float)x.d;
    uint32_t w;
    if (dt == eA_FLOAT32) { memcpy(&w, &f, 4); u = w; }
    if (dt == eA_FLOAT64) memcpy(&u, &x.d, 8);
    if (size && x.ok) for (int i = size; i--; ) put_byte(b, (unsigned)(u >> 8 * i));
    else if ((dt != eA_BYTEFIELD && dt != eA_BITFIELD) || !put_hex(b, t))
        for (const char *p = t; p && *p; p++) put_byte(b, (unsigned char)*p);
}

/* ---- generic handlers ---- */
static size_t pre(const char *s, const char *p)   /* length of prefix p if s starts with it as a word */
{
    size_t n = strlen(p);
    return !strncmp(s, p, n) && (!s[n] || isupper((unsigned char)s[n])) ? n : 0;
}
static const char *pseudo(obj *o, const char *k, char *b)
{
    if (!strcmp(k, "ShortName")) return o->name;
    if (!strcmp(k, "ObjectType")) { snprintf(b, 32, "%u", o->type); return b; }
    if (!strcmp(k, "ObjectID")) { snprintf(b, 32, "%u", o->id); return b; }
    return NULL;
}

static void *read_attr(call *c, obj *o, const char *k)
{
    char b[32];
    const char *t = pseudo(o, k, b);
    if (t) return put_text(c, o, k, t, NULL);
    attr *a = aget(o, k);
    if (c->out == 'O') {
        if (!a) return missing(o, k);
        if (!a->ref) {               /* a text read as an object: a value holding it */
            const char *dt = atext(o, "DataType");
            obj *v = newvalue(k, o, a->text, dt ? dt : "eA_ASCIISTRING");
            v->byattr = 1;
            sref(o, k, v);
            return put_obj(c, v);
        }
        obj *r = live(a->ref);
        return r ? put_obj(c, r) : stale(c, (void *)(uintptr_t)a->ref);
    }
    if (c->out == 'A' && a && a->ref) {
        obj *r = live(a->ref);
        buf nb = {0};
        for (int i = 0; r && i < r->ni; i++) { obj *x = live(r->it[i]); if (x) bput(&nb, "%s%s", nb.n ? "," : "", x->name); }
        void *e = put_text(c, o, k, nb.s ? nb.s : "", NULL);
        free(nb.s);
        return e;
    }
    if (c->out == 'B') return put_num(c, (num){ 1, 1, 0, a ? (a->ref ? 1 : (uint64_t)tbool(a->text)) : 0, 0 });
    return put_text(c, o, k, atext(o, k), NULL);
}

static void *write_attr(call *c, obj *o, const char *k)
{
    int i = c->nin - 1;
    char b[64];
    if (i < 0) return NULL;
    switch (c->in[i]) {
    case 's':
        if (!strcmp(k, "ShortName")) { free(o->name); o->name = dup(c->a[i].s); }
        else stext(o, k, c->a[i].s);
        return NULL;
    case 'b': stext(o, k, c->a[i].n ? "true" : "false"); return NULL;
    case 'd': fmt_double(b, sizeof b, c->a[i].d); stext(o, k, b); return NULL;
    case 'h': {
        if (!c->a[i].h) { adel(o, k); return NULL; }
        obj *r = oget(c->a[i].h);
        if (!r) return stale(c, c->a[i].h);
        if (r->type != eMCDVALUE) { sref(o, k, r); return NULL; }
        vcopy(vslot(o, k), r);
        return NULL;
    }
    default: snum(o, k, c->a[i].n); return NULL;
    }
}

/* does item x match key k against the first input of c? */
static int matches(call *c, obj *x, const char *k)
{
    int i = input(c, "suwibh");
    if (i < 0) return 0;
    char ch = c->in[i];
    if (!strcmp(k, "Name")) return ch == 's' && !strcmp(x->name, c->a[i].s);
    attr *a = aget(x, k);
    size_t n = strlen(k);
    if (!a && n >= 4 && !strcmp(k + n - 4, "Type") && strchr("uwi", ch) && sym_name("MCDObjectType", (uint32_t)c->a[i].n))
        return x->type == (uint64_t)c->a[i].n;
    for (int j = 0; !a && j < x->na; j++) {                 /* an attribute whose name ends in k */
        size_t m = strlen(x->a[j].key);
        if (m > n && !strcmp(x->a[j].key + m - n, k)) a = &x->a[j];
    }
    if (!a) return 0;
    k = a->key;
    if (ch == 'h') {
        obj *h = oget(c->a[i].h);
        if (!h) return 0;
        if (a->ref == h->id) return 1;
        obj *r = a->ref ? live(a->ref) : NULL;
        const char *mine = r ? (r->type == eMCDVALUE ? atext(r, "Content") : NULL) : a->text;
        const char *theirs = h->type == eMCDVALUE ? atext(h, "Content") : NULL;
        return mine && theirs && !strcmp(mine, theirs);
    }
    const char *t = atext(x, k);
    if (!t) return 0;
    if (ch == 's') {
        if (!strcmp(t, c->a[i].s)) return 1;
        num p = pnum(t), q = pnum(c->a[i].s);
        return p.ok && q.ok && p.d == q.d;
    }
    num p = pnum(t);
    return p.ok && p.d == (double)c->a[i].n;
}

static void *not_found(call *c, obj *from, const char *k)    /* no item of from matches key k */
{
    int i = input(c, "suwibh");
    char kt[64] = "?";
    if (i >= 0 && c->in[i] == 's') snprintf(kt, sizeof kt, "'%.60s'", c->a[i].s);
    else if (i >= 0 && c->in[i] == 'h') snprintf(kt, sizeof kt, "%p", c->a[i].h);
    else if (i >= 0) snprintf(kt, sizeof kt, "%lld", (long long)c->a[i].n);
    if (!strcmp(k, "Name")) return RAISE(ePAR_ITEM_NOT_FOUND, "no item %s in %s", kt, desc(from));
    return RAISE(ePAR_ITEM_NOT_FOUND, "no item with %s %s in %s", k, kt, desc(from));
}
static void *by_key(call *c, obj *o, const char *x, const char *k)
{
    obj *from = o;
    int single = 1;
    if (strcmp(x, "Item")) {
        char pl[160];
        from = aobj(o, x);
        single = !from;
        for (int i = 0; !from && i < 2; i++) { snprintf(pl, sizeof pl, "%s%s", x, i ? "es" : "s"); from = aobj(o, pl); }
        if (!from) from = o;
    }
    obj *res = single ? NULL : ochild(from->type, x, o);
    for (int i = 0; i < from->ni; i++) {
        obj *it = live(from->it[i]);
        if (!it || !matches(c, it, k)) continue;
        if (single) return put_obj(c, it);
        iadd(res, it);
    }
    return single ? not_found(c, from, k) : put_obj(c, res);
}

static uint32_t item_type(obj *o)
{
    for (int i = 0; i < o->ni; i++) { obj *x = live(o->it[i]); if (x) return x->type; }
    const char *n = sym_name("MCDObjectType", o->type);
    char s[96];
    uint32_t t;
    size_t len = n ? strlen(n) : 0;
    if (len > 3 && len < 90 && !strcmp(n + len - 3, "IES")) { snprintf(s, sizeof s, "%.*sY", (int)len - 3, n); if (sym_code("MCDObjectType", s, &t)) return t; }
    for (int cut = 1; len > 2 && len < 90 && cut <= 2; cut++)
        if (n[len - 1] == 'S') { snprintf(s, sizeof s, "%.*s", (int)len - cut, n); if (sym_code("MCDObjectType", s, &t)) return t; }
    return eMCDOBJECT;
}

static void *create(call *c, obj *o, const char *x)
{
    size_t xl = strlen(x);
    int hi = input(c, "h"), si = input(c, "s");
    if (c->out == 'O' && xl >= 5 && !strcmp(x + xl - 5, "Value")) {
        const char *dt = atext(o, "DataType");
        obj *v = newvalue(o->name, o, "", dt);
        return put_obj(c, v);
    }
    if (c->out != 'O') {
        if (hi != 0) return NULL;                    /* addDtsParameters(count) and the like */
        obj *r = oget(c->a[0].h);
        if (!r) return stale(c, c->a[0].h);
        if (r->type == eMCDVALUE) { obj *v = newvalue(r->name, o, "", NULL); vcopy(v, r); r = v; }
        iadd(o, r);
        return NULL;
    }
    if (!*x || !strncmp(x, "Item", 4) || !strcmp(x, "WithContent")) {
        obj *n = onew(item_type(o), si >= 0 ? c->a[si].s : "", o);
        iadd(o, n);
        return put_obj(c, n);
    }
    char s[128];
    uint32_t t = eMCDOBJECT;
    snprintf(s, sizeof s, "eMCD%s", x);
    for (char *p = s + 4; *p; p++) *p = (char)toupper((unsigned char)*p);
    sym_code("MCDObjectType", s, &t);
    return put_obj(c, onew(t, x, o));
}

static void *removing(call *c, obj *o, const char *x)
{
    int i = input(c, "uhs");
    if (!strcmp(x, "All") || i < 0) { if (!strcmp(x, "All")) o->ni = 0; return NULL; }
    if (c->in[i] == 'u') {
        if ((uint64_t)c->a[i].n >= (uint64_t)o->ni)
            return RAISE(ePAR_INDEX_OUT_OF_RANGE, "index %lld is out of range: %s has %d items", (long long)c->a[i].n, desc(o), o->ni);
        idel(o, (int)c->a[i].n);
        return NULL;
    }
    obj *h = c->in[i] == 'h' ? oget(c->a[i].h) : NULL;
    const char *hv = h && h->type == eMCDVALUE ? atext(h, "Content") : NULL;
    for (int pass = 0; pass < 2; pass++)     /* the object itself, else a value of equal content */
        for (int k = 0; k < o->ni; k++) {
            obj *it = live(o->it[k]);
            int hit = c->in[i] != 'h' ? it && !strcmp(it->name, c->a[i].s)
                    : !pass ? o->it[k] == (uintptr_t)c->a[i].h
                    : hv && it && it->type == eMCDVALUE && !strcmp(hv, atext(it, "Content") ? atext(it, "Content") : "");
            if (hit) { idel(o, k); return NULL; }
        }
    if (c->in[i] == 'h') return RAISE(ePAR_ITEM_NOT_FOUND, "object %p is not an item of %s", c->a[i].h, desc(o));
    return RAISE(ePAR_ITEM_NOT_FOUND, "no item '%s' in %s", c->a[i].s, desc(o));
}

static void *generic(call *c, obj *o)
{
    const char *v = c->verb, *by;
    size_t k;
    if (!strcmp(v, "getCount")) return put_num(c, (num){ 1, 1, 0, (uint64_t)o->ni, o->ni });
    if (!strcmp(v, "getItemByIndex") || !strcmp(v, "getObjectItemByIndex")) {
        int i = input(c, "u");
        uint64_t idx = i < 0 ? 0 : (uint64_t)c->a[i].n;
        if (idx >= (uint64_t)o->ni)
            return RAISE(ePAR_INDEX_OUT_OF_RANGE, "index %llu is out of range: %s has %d items", (unsigned long long)idx, desc(o), o->ni);
        obj *x = live(o->it[idx]);
        return x ? put_obj(c, x) : stale(c, (void *)(uintptr_t)o->it[idx]);
    }
    if (!strcmp(v, "getNames") && c->out == 'A') {
        const char **s = salloc(sizeof *s * (size_t)(o->ni + 1));
        uint32_t n = 0;
        for (int i = 0; i < o->ni; i++) { obj *x = live(o->it[i]); if (x) s[n++] = sstr(x->name); }
        ((StringArray_Struct *)c->o)->m_strings = s;
        ((StringArray_Struct *)c->o)->m_count = n;
        return NULL;
    }
    if ((k = pre(v, "get")) && (by = strstr(v + k, "By")) && isupper((unsigned char)by[2]) && c->nin) {
        char x[128];
        snprintf(x, sizeof x, "%.*s", (int)(by - v - k), v + k);
        return by_key(c, o, *x ? x : "Item", by + 2);
    }
    if ((k = pre(v, "get")) || (k = pre(v, "is")) || (k = pre(v, "has")) || (k = pre(v, "supports"))) {
        return v[k] ? read_attr(c, o, v + k) : NULL;
    }
    if ((k = pre(v, "set")) && v[k]) return write_attr(c, o, v + k);
    if ((k = pre(v, "create")) || (k = pre(v, "add"))) return create(c, o, v + k);
    if ((k = pre(v, "remove"))) return removing(c, o, v + k);
    if (c->out == 'O')
        return RAISE(eSYSTEM_METHOD_NOT_SUPPORTED, "CSNIDTS_%s: the stand-in has no object to hand out for %s", c->fn, desc(o));
    return NULL;
}

/* ---- system, project, logical link ---- */
static void *sp_select(call *c, obj *s)
{
    if (s->type != eMCDSYSTEM) return wrongtype(c, s, "a system");
    const char *name = c->a[0].s ? c->a[0].s : "";
    obj *cur = aobj(s, "ActiveProject");
    if (cur) return RAISE(eRT_NOT_ALLOWED_IN_STATE_PROJECT_SELECTED, "project '%s' is selected; deselect it before selecting '%s'", cur->name, name);
    obj *descs = aobj(s, "DbProjectDescriptions");
    obj *d = ifind(descs, name);
    if (!d) return RAISE(ePAR_ITEM_NOT_FOUND, "no project description '%s' in DbProjectDescriptions of '%s'", name, s->name);
    obj *dbp = aobj(d, "DbProject");
    if (!dbp) return missing(d, "DbProject");
    obj *p = onew(eMCDPROJECT, name, s);
    sref(p, "DbProject", dbp);
    sref(p, "LogicalLinks", ochild(eMCDLOGICALLINKS, "LogicalLinks", p));
    sref(s, "ActiveProject", p);
    snum(s, "State", ePROJECT_SELECTED);
    return put_obj(c, p);
}
static void *sp_deselect(call *c, obj *s)
{
    if (s->type != eMCDSYSTEM) return wrongtype(c, s, "a system");
    if (!aobj(s, "ActiveProject")) return RAISE(eRT_NOT_ALLOWED_IN_STATE_INITIALIZED, "no project is selected on '%s'", s->name);
    adel(s, "ActiveProject");
    snum(s, "State", eINITIALIZED);
    return NULL;
}
static void *sp_active(call *c, obj *s)
{
    if (s->type != eMCDSYSTEM) return wrongtype(c, s, "a system");
    obj *p = aobj(s, "ActiveProject");
    if (!p) return RAISE(eRT_NOT_ALLOWED_IN_STATE_INITIALIZED, "no project is selected on '%s'", s->name);
    return put_obj(c, p);
}
/* the runtime type of a db primitive type (eMCDDB<X> -> eMCD<X>), 0 if none */
static uint32_t runtime_type(uint32_t dbtype)
{
    const char *n = sym_name("MCDObjectType", dbtype);
    char s[96];
    uint32_t t;
    if (!n || strncmp(n, "eMCDDB", 6) || dbtype == eMCDDBREQUEST) return 0;
    snprintf(s, sizeof s, "eMCD%s", n + 6);
    return sym_code("MCDObjectType", s, &t) ? t : 0;
}
/* the runtime object of db configuration object db (eMCDDB<X> -> eMCD<X>, DbObject db; a collection named k):
   its items and its Db<K> parts mirrored in turn as attributes <K>; an item's ItemValue is db's Value, for
   an option item that of its first DbItemValues item or of the one named by its Selected */
static obj *mirror(obj *db, obj *parent, const char *k)
{
    static const char *const parts[] = { "DbOptionItems", "DbSystemItems", "DbDataIdItem", "DbConfigurationIdItem" };
    obj *o = onew(runtime_type(db->type), db->byattr && k ? k : db->name, parent), *r;
    o->byattr = db->byattr;
    sref(o, "DbObject", db);
    for (int i = 0; i < db->ni; i++) if ((r = live(db->it[i]))) iadd(o, mirror(r, o, NULL));
    for (int i = 0; i < 4; i++) if ((r = aobj(db, parts[i]))) sref(o, parts[i] + 2, mirror(r, o, parts[i] + 2));
    obj *ivs = aobj(db, "DbItemValues"), *src = db;
    const char *sel = atext(db, "Selected");
    if (ivs) src = sel ? ifind(ivs, sel) : ivs->ni ? live(ivs->it[0]) : NULL;
    if (src && aget(src, "Value")) vfrom(vslot(o, "ItemValue"), src, "Value");
    return o;
}
static void *sp_create_link(call *c, obj *p)
{
    if (p->type != eMCDPROJECT) return wrongtype(c, p, "a project");
    const char *name = c->a[0].s ? c->a[0].s : "";
    obj *dbp = aobj(p, "DbProject"), *dbl = NULL;
    if (!dbp) return missing(p, "DbProject");
    obj *vis = aobj(dbp, "DbVehicleInformations");
    for (int i = 0; vis && !dbl && i < vis->ni; i++) {
        obj *vi = live(vis->it[i]);
        if (vi) dbl = ifind(aobj(vi, "DbLogicalLinks"), name);
    }
    if (!dbl) return RAISE(ePAR_ITEM_NOT_FOUND, "no logical link '%s' in the DbVehicleInformations of db project '%s'", name, dbp->name);
    obj *l = onew(eMCDLOGICALLINK, name, p);
    sref(l, "DbObject", dbl);
    sref(l, "Project", p);
    snum(l, "State", eCREATED);
    sref(l, "DiagComPrimitives", ochild(eMCDDIAGCOMPRIMITIVES, "DiagComPrimitives", l));
    obj *keys = ochild(eMCDACCESSKEYS, "AccessKeys", l), *dbkeys = aobj(dbl, "AccessKeys"), *k;
    sref(l, "AccessKeys", keys);
    for (int i = 0; dbkeys && i < dbkeys->ni; i++)
        if ((k = live(dbkeys->it[i]))) { obj *key = onew(eMCDACCESSKEY, k->name, keys); sref(key, "DbObject", k); iadd(keys, key); }
    sref(l, "LogicalLinkFilterConfigs", ochild(eMCDLOGICALLINKFILTERCONFIGS, "LogicalLinkFilterConfigs", l));
    obj *dbrecs = aobj(dbl, "DbConfigurationRecords");
    sref(l, "ConfigurationRecords", dbrecs ? mirror(dbrecs, l, "ConfigurationRecords")
                                           : ochild(eMCDCONFIGURATIONRECORDS, "ConfigurationRecords", l));
    obj *lls = aobj(p, "LogicalLinks");
    if (lls) iadd(lls, l);
    return put_obj(c, l);
}
static void *sp_open_close(call *c, obj *l)
{
    if (l->type != eMCDLOGICALLINK) return wrongtype(c, l, "a logical link");
    uint32_t st = (uint32_t)pnum(atext(l, "State")).u;
    int open = !strcmp(c->verb, "open");
    if (st < eCREATED || st > eCOMMUNICATION) st = eCREATED;
    if (open != (st == eCREATED))
        return RAISE(eRT_NOT_ALLOWED_IN_LL_STATE_CREATED + (st - eCREATED), "can't %s logical link '%s' in state %s",
                     c->verb, l->name, sym_name("MCDLogicalLinkState", st));
    snum(l, "State", open ? eONLINE : eCREATED);
    return NULL;
}

static void copy_texts(obj *dst, obj *src)
{
    for (int i = 0; i < src->na; i++)
        if (src->a[i].text && !aget(dst, src->a[i].key)) stext(dst, src->a[i].key, src->a[i].text);
}
/* each parameter of rps from index from on whose db parameter has a LengthKey gets the parameter
   of rps from that index on made from that */
static void length_keys(obj *rps, int from)
{
    for (int i = from; i < rps->ni; i++) {
        obj *rp = live(rps->it[i]), *k, *dbk = rp ? aobj(aobj(rp, "DbObject"), "LengthKey") : NULL;
        for (int j = from; dbk && j < rps->ni; j++)
            if ((k = live(rps->it[j])) && aobj(k, "DbObject") == dbk) { sref(rp, "LengthKey", k); sref(rp, "DtsLengthKey", k); }
    }
}
static obj *request_param(obj *dbq, obj *rps);
/* appends to subs one set of parameters made from the db parameters dbsubs, their length keys
   within the set */
static void param_set(obj *subs, obj *dbsubs)
{
    int from = subs->ni;
    obj *x;
    for (int i = 0; dbsubs && i < dbsubs->ni; i++) if ((x = live(dbsubs->it[i]))) iadd(subs, request_param(x, subs));
    length_keys(subs, from);
}
/* a new request parameter of collection rps for db parameter dbq (see SPECIAL FUNCTIONS) */
static obj *request_param(obj *dbq, obj *rps)
{
    static const char *const sc[][2] = { { "PhysicalConstraint", "PhysicalScaleConstraint" }, { "InternalConstraint", "InternalScaleConstraint" } };
    obj *rp = onew(eMCDREQUESTPARAMETER, dbq->name, rps), *x;
    copy_texts(rp, dbq);
    sref(rp, "DbObject", dbq);
    vdefault(vslot(rp, "Value"), dbq);
    obj *subs = ochild(eMCDREQUESTPARAMETERS, "Parameters", rp), *dbsubs = aobj(dbq, "DbParameters");
    sref(rp, "Parameters", subs);
    sref(rp, "DtsParameters", subs);
    param_set(subs, dbsubs);
    for (int k = 0; k < 2; k++)
        if ((x = aobj(dbq, sc[k][0])) && (x = aobj(x, "ScaleConstraints")) && x->ni) sref(rp, sc[k][1], live(x->it[0]));
    return rp;
}
static void *sp_create_prim(call *c, obj *l)
{
    if (l->type != eMCDLOGICALLINK) return wrongtype(c, l, "a logical link");
    const char *name = c->a[0].s ? c->a[0].s : "";
    obj *dbl = aobj(l, "DbObject");
    if (!dbl) return missing(l, "DbObject");
    obj *loc = aobj(dbl, "DbLocation");
    if (!loc) return missing(dbl, "DbLocation");
    obj *db = ifind(aobj(loc, "DbDiagComPrimitives"), name);
    for (int i = 0; !db && i < loc->na; i++)
        if (loc->a[i].ref) db = ifind(live(loc->a[i].ref), name);
    if (!db) return RAISE(ePAR_ITEM_NOT_FOUND, "no diag com primitive '%s' in DbLocation '%s' of logical link '%s'", name, loc->name, l->name);
    uint32_t rt = runtime_type(db->type);
    if (!rt) return RAISE(ePAR_DIAGCOMPRIMITIVE_TYPE_INVALID, "'%s' in DbLocation '%s' is %s, not a diag com primitive", name, loc->name, tname(db->type));
    obj *p = onew(rt, name, l);
    sref(p, "DbObject", db);
    sref(p, "LogicalLink", l);
    sref(p, "Parent", l);
    snum(p, "State", eIDLE);
    snum(p, "UniqueRuntimeID", p->id);
    obj *req = ochild(eMCDREQUEST, "Request", p), *dbreq = aobj(db, "DbRequest");
    sref(p, "Request", req);
    sref(req, "DbObject", dbreq);
    obj *rps = ochild(eMCDREQUESTPARAMETERS, "RequestParameters", req);
    sref(req, "RequestParameters", rps);
    obj *dbrps = dbreq ? aobj(dbreq, "DbRequestParameters") : NULL;
    for (int i = 0; dbrps && i < dbrps->ni; i++) {
        obj *dbq = live(dbrps->it[i]);
        if (dbq) iadd(rps, request_param(dbq, rps));
    }
    length_keys(rps, 0);
    obj *prims = aobj(l, "DiagComPrimitives");
    if (prims) iadd(prims, p);
    return put_obj(c, p);
}
/* addParameters(count), addDtsParameters(count): count more sets of q's Parameters from its db DbParameters */
static void *sp_add_sets(call *c, obj *q)
{
    obj *subs = aobj(q, "Parameters"), *db = aobj(q, "DbObject"), *dbsubs = db ? aobj(db, "DbParameters") : NULL;
    if (!subs) return missing(q, "Parameters");
    for (uint32_t k = 0; dbsubs && k < (uint32_t)c->a[0].n; k++) param_set(subs, dbsubs);
    return NULL;
}
static obj *request_params(obj *p)
{
    obj *req = aobj(p, "Request");
    return req ? aobj(req, "RequestParameters") : NULL;
}
static int is_hex_or_raw(obj *p) { return p->type == eMCDHEXSERVICE || p->type == eMCDRAWSERVICE; }
/* parameter q's CodedValue: its Value less Offset, divided by Factor, as CodedType (else the value's type) */
static obj *coded(obj *q)
{
    obj *cv = vslot(q, "CodedValue");
    vcopy(cv, aobj(q, "Value"));
    vscale(cv, atext(q, "CodedType"), atext(q, "Factor"), atext(q, "Offset"), 1);
    return cv;
}
/* attribute PDU of o := the coded values of parameters qs in order, encoded */
static obj *params_pdu(obj *o, obj *qs)
{
    buf b = {0};
    for (int i = 0; qs && i < qs->ni; i++) { obj *q = live(qs->it[i]); if (q && aobj(q, "Value")) encode(&b, coded(q)); }
    obj *v = bytes_attr(o, "PDU", b.s);
    free(b.s);
    return v;
}
/* the PDU p sends: the entered one for a hex or raw service (NULL: none), else built from its request */
static obj *request_pdu(obj *p)
{
    obj *req = aobj(p, "Request");
    return is_hex_or_raw(p) ? aobj(req, "PDU") : params_pdu(req, aobj(req, "RequestParameters"));
}
static void *sp_get_pdu(call *c, obj *req)
{
    obj *p = live(req->parent);
    if (p && aobj(p, "Request") == req) request_pdu(p);
    return generic(c, req);
}
static void *sp_enter_pdu(call *c, obj *req)
{
    obj *v = oget(c->a[0].h);
    buf b = {0};
    if (!v) return stale(c, c->a[0].h);
    if (v->type != eMCDVALUE) return wrongtype(c, v, "a value");
    if (!put_hex(&b, atext(v, "Content"))) return RAISE(ePAR_INVALID_TYPE, "%s holds '%s', not hex bytes", desc(v), atext(v, "Content"));
    bytes_attr(req, "PDU", b.s);
    free(b.s);
    return NULL;
}
static void *sp_coded(call *c, obj *q)
{
    if (aobj(q, "Value")) coded(q);
    return generic(c, q);
}
/* also fetchValue(s)FromInterface: the current values, each kept as the parameter's FetchedValue */
static void *sp_reset(call *c, obj *p)
{
    obj *rps = request_params(p), *cur = c->verb[0] == 'f' ? aobj(live(system_id), "ProtocolParameterValues") : NULL;
    int one = c->nin > 0;
    for (int i = 0; rps && i < rps->ni; i++) {
        obj *rp = live(rps->it[i]), *v, *dbq, *x;
        if (!rp || (one && strcmp(rp->name, c->a[0].s))) continue;
        adel(rp, "FetchedValue");
        if ((v = aobj(rp, "Value")) && (x = ifind(cur, rp->name))) { vcopy(v, x); stext(rp, "FetchedValue", atext(v, "Content")); }
        else if (v && (dbq = aobj(rp, "DbObject"))) vdefault(v, dbq);
        if (one) return NULL;
    }
    if (one) return RAISE(ePAR_ITEM_NOT_FOUND, "no request parameter '%s' in %s", c->a[0].s, desc(p));
    return NULL;
}

/* ---- execution ---- */
static int is_job(obj *p)
{
    return p->type == eMCDSINGLEECUJOB || p->type == eMCDFLASHJOB || p->type == eMCDMULTIPLEECUJOB || p->type == eMCDJOB;
}
static void *exec_check(call *c, obj *p)
{
    obj *l = aobj(p, "LogicalLink");
    if (!aobj(p, "DbObject") || !l) return wrongtype(c, p, "a diag com primitive made by createDiagComPrimitiveByName");
    uint32_t st = (uint32_t)pnum(atext(l, "State")).u;
    if (st == eCREATED || st == eOFFLINE)
        return RAISE(st == eCREATED ? eRT_NOT_ALLOWED_IN_LL_STATE_CREATED : eRT_NOT_ALLOWED_IN_LL_STATE_OFFLINE,
                     "can't execute '%s': logical link '%s' is not open", p->name, l->name);
    if (pnum(atext(p, "State")).u == ePENDING)
        return RAISE(eRT_NOT_ALLOWED_IN_SERVICE_STATE_PENDING, "can't execute '%s': it is still running", p->name);
    return NULL;
}
/* whether the Value of parameter q lies in the Min..Max of its db parameter (else its own): eVALUE_VALID,
   eVALUE_NOT_VALID (also a value that isn't a number), eVALUE_NOT_DEFINED without limits,
   eVALUE_NOT_INITIALIZED without a value */
static uint32_t range_info(obj *q)
{
    obj *db = aobj(q, "DbObject");
    attr *a = aget(q, "Value");
    if (!db) db = q;
    const char *min = atext(db, "Min"), *max = atext(db, "Max");
    if (!min && !max) return eVALUE_NOT_DEFINED;
    if (!a) return eVALUE_NOT_INITIALIZED;
    num x = vnum(a->ref ? atext(live(a->ref), "Content") : a->text);
    return x.ok && !(min && x.d < pnum(min).d) && !(max && x.d > pnum(max).d) ? eVALUE_VALID : eVALUE_NOT_VALID;
}
/* DtsParameter_getValueRangeInfo; DtsService_getParameterValueRangeInfo(name): that of its request
   parameter of that name */
static void *sp_range(call *c, obj *o)
{
    obj *q = o;
    if (c->nin) {
        obj *rps = request_params(o);
        q = ifind(rps, c->a[0].s);
        if (!q) return RAISE(ePAR_ITEM_NOT_FOUND, "no request parameter '%s' in %s", c->a[0].s, desc(o));
    }
    uint32_t r = range_info(q);
    return put_num(c, (num){ 1, 1, 0, r, r });
}
/* the response value of db response parameter dbq, computed from request parameters rps */
static obj *response_value(obj *dbq, obj *rps, obj *parent)
{
    const char *src = atext(dbq, "Source");
    obj *rp = ifind(rps, src ? src : dbq->name), *rv = rp ? aobj(rp, "Value") : NULL;
    obj *v = newvalue("Value", parent, "", NULL);
    v->byattr = 1;
    if (!rv) { vdefault(v, dbq); return v; }
    vcopy(v, rv);
    vscale(v, atext(dbq, "DataType"), atext(dbq, "Factor"), atext(dbq, "Offset"), 0);
    const char *fmt = atext(dbq, "Format");
    if (fmt) {
        const char *at = strstr(fmt, "{}"), *content = atext(v, "Content");
        buf o = {0};
        if (at) bput(&o, "%.*s%s%s", (int)(at - fmt), fmt, content, at + 2);
        else bput(&o, "%s", fmt);
        stext(v, "Content", o.s);
        free(o.s);
    }
    return v;
}
static obj *result_state(obj *p, obj *owner, uint32_t exec_state, obj *error, obj *result)
{
    obj *rs = ochild(eMCDRESULTSTATE, "ResultState", owner), *results = ochild(eMCDRESULTS, "Results", rs);
    if (result) iadd(results, result);
    sref(rs, "Results", results);
    snum(rs, "ExecutionState", exec_state);
    sref(rs, "DiagComPrimitive", p);
    sref(rs, "LogicalLink", aobj(p, "LogicalLink"));
    obj *errs = ochild(eMCDERRORS, "Errors", rs);
    if (error) iadd(errs, error);
    sref(rs, "Errors", errs);
    sref(p, "ResultState", rs);
    sref(p, "Errors", errs);
    return rs;
}
static void job_info(obj *p, obj *rps)
{
    buf b = {0};
    bput(&b, "job '%s' on '%s'", p->name, atext(p, "LogicalLink") ? atext(p, "LogicalLink") : "");
    for (int i = 0; rps && i < rps->ni; i++) {
        obj *rp = live(rps->it[i]), *v = rp ? aobj(rp, "Value") : NULL;
        if (v) bput(&b, "%s%s=%s", i ? ", " : ": ", rp->name, atext(v, "Content"));
    }
    stext(p, "JobInfo", b.s);
    snum(p, "Progress", 100);
    free(b.s);
}
/* A frame on monitoring link m: text, bytes from the PDU of o (a request or response) if it has one. */
static void frame(obj *m, const char *text, obj *o)
{
    obj *f = onew(eMCDOBJECT, text, m), *pdu = aobj(o, "PDU");
    const char *bytes = pdu ? atext(pdu, "Content") : NULL, *path = atext(m, "TraceFile");
    if (bytes) stext(f, "PDU", bytes);
    iadd(m, f);
    FILE *t = tbool(atext(m, "Tracing")) && path ? fopen(path, "a") : NULL;
    if (t) { fprintf(t, "%s%s%s\n", text, bytes ? " PDU " : "", bytes ? bytes : ""); fclose(t); }
}
static void values_text(buf *b, obj *ps)      /* "Name=value, ..." of the parameters ps */
{
    for (int i = 0, n = 0; ps && i < ps->ni; i++) {
        obj *x = live(ps->it[i]), *v = x ? aobj(x, "Value") : NULL;
        if (v) bput(b, "%s%s=%s", n++ ? ", " : "", x->name, atext(v, "Content") ? atext(v, "Content") : "");
    }
}
/* records the request of p and the responses of its result r (NULL: none) on the started monitoring
   links of p's logical link */
static void monitor(obj *p, obj *r)
{
    obj *ms = aobj(aobj(p, "LogicalLink"), "MonitoringLinks"), *resps = r ? aobj(r, "Responses") : NULL;
    for (int i = 0; ms && i < ms->ni; i++) {
        obj *m = live(ms->it[i]);
        if (!m || !tbool(atext(m, "Running"))) continue;
        buf b = {0};
        bput(&b, "%s request: ", p->name);
        values_text(&b, request_params(p));
        frame(m, b.s, aobj(p, "Request"));
        for (int k = 0; resps && k < resps->ni; k++) {
            obj *resp = live(resps->it[k]);
            if (!resp) continue;
            b.n = 0;
            bput(&b, "%s response %s: ", p->name, resp->name);
            values_text(&b, aobj(resp, "ResponseParameters"));
            frame(m, b.s, resp);
        }
        free(b.s);
    }
}
/* Runs primitive p (checked by exec_check): NULL and *res = the result, or an error handle. */
static void *run(obj *p, obj **res)
{
    obj *db = aobj(p, "DbObject"), *l = aobj(p, "LogicalLink"), *rps = request_params(p);
    void *err = NULL;
    for (int i = 0; rps && !err && i < rps->ni; i++) {
        obj *rp = live(rps->it[i]), *dbq = rp ? aobj(rp, "DbObject") : NULL, *v = rp ? aobj(rp, "Value") : NULL;
        if (!dbq || !v) continue;
        const char *min = atext(dbq, "Min"), *max = atext(dbq, "Max"), *t = atext(v, "Content");
        if (range_info(rp) == eVALUE_NOT_VALID)
            err = RAISE(ePAR_VALUE_OUT_OF_RANGE, "value '%s' of request parameter '%s' of '%s' is outside %s..%s",
                        t ? t : "", rp->name, p->name, min ? min : "", max ? max : "");
    }
    obj *pdu = err ? NULL : request_pdu(p);
    if (!err && !pdu) err = missing(aobj(p, "Request"), "PDU");
    const char *fail = atext(db, "Fail");
    if (!err && fail) {
        const char *fd = atext(db, "FailDescription");
        num code = pnum(fail);
        err = RAISE(code.ok ? (uint32_t)code.u : eCOM_COMMUNICATION_NO_RESPONSE, "'%s' on logical link '%s' failed: %s",
                    p->name, l->name, fd ? fd : fail);
    }
    if (is_job(p)) job_info(p, rps);
    if (err) {
        result_state(p, p, eFAILED, aobj(oget(err), "Error"), NULL);
        monitor(p, NULL);
        return err;
    }
    obj *r = onew(eMCDRESULT, p->name, p);
    stext(r, "ServiceShortName", p->name);
    sref(r, "DiagComPrimitive", p);
    obj *resps = ochild(eMCDRESPONSES, "Responses", r), *dbresps = aobj(db, "DbResponses");
    sref(r, "Responses", resps);
    if (is_hex_or_raw(p)) {           /* one response: the request's first byte + 0x40, then the rest */
        obj *resp = onew(eMCDRESPONSE, p->name, resps), *qs = ochild(eMCDRESPONSEPARAMETERS, "ResponseParameters", resp);
        iadd(resps, resp);
        sref(resp, "ResponseParameters", qs);
        obj *q = onew(eMCDRESPONSEPARAMETER, "PDU", qs);
        iadd(qs, q);
        const char *t = atext(pdu, "Content");
        char *rest;
        buf b = {0};
        unsigned long first = strtoul(t, &rest, 16);
        if (*t) bput(&b, "%02lX%s", (first + 0x40) & 0xFF, rest);
        bytes_attr(q, "Value", b.s);
        bytes_attr(resp, "PDU", b.s);
        free(b.s);
        dbresps = NULL;
    }
    for (int i = 0; dbresps && i < dbresps->ni; i++) {
        obj *dbr = live(dbresps->it[i]);
        if (!dbr) continue;
        obj *resp = onew(eMCDRESPONSE, dbr->name, resps);
        copy_texts(resp, dbr);
        sref(resp, "DbObject", dbr);
        iadd(resps, resp);
        obj *qs = ochild(eMCDRESPONSEPARAMETERS, "ResponseParameters", resp), *dbqs = aobj(dbr, "DbResponseParameters");
        sref(resp, "ResponseParameters", qs);
        for (int j = 0; dbqs && j < dbqs->ni; j++) {
            obj *dbq = live(dbqs->it[j]);
            if (!dbq) continue;
            obj *q = onew(eMCDRESPONSEPARAMETER, dbq->name, qs);
            copy_texts(q, dbq);
            sref(q, "DbObject", dbq);
            sref(q, "Value", response_value(dbq, rps, q));
            iadd(qs, q);
        }
        params_pdu(resp, qs);
    }
    obj *rs = result_state(p, r, eALL_POSITIVE, NULL, r);
    sref(r, "ResultState", rs);
    sref(r, "Errors", aobj(rs, "Errors"));
    if (p->type == eMCDSTARTCOMMUNICATION) snum(l, "State", eCOMMUNICATION);
    if (p->type == eMCDSTOPCOMMUNICATION) snum(l, "State", eONLINE);
    monitor(p, r);
    *res = r;
    return NULL;
}
/* DtsService_getResponse(db response): the response made from it in p's last result */
static void *sp_get_response(call *c, obj *p)
{
    obj *dbr = oget(c->a[0].h), *rs = aobj(p, "ResultState"), *results = rs ? aobj(rs, "Results") : NULL;
    obj *r = results && results->ni ? live(results->it[results->ni - 1]) : NULL, *resps = r ? aobj(r, "Responses") : NULL;
    if (!dbr) return stale(c, c->a[0].h);
    if (!r) return RAISE(eRT_NOT_ALLOWED_IN_THIS_OBJECT_STATE, "%s has no result: it has not run, or its last run failed", desc(p));
    for (int i = 0; resps && i < resps->ni; i++) {
        obj *resp = live(resps->it[i]);
        if (resp && aobj(resp, "DbObject") == dbr) return put_obj(c, resp);
    }
    return RAISE(ePAR_ITEM_NOT_FOUND, "the last result of %s has no response made from %s", desc(p), desc(dbr));
}
static void *sp_exec(call *c, obj *p)
{
    obj *r;
    void *e = exec_check(c, p);
    if (e || (e = run(p, &r))) return e;
    if (!strcmp(c->verb, "executeSyncWithResultState")) return put_obj(c, aobj(r, "ResultState"));
    if (!strcmp(c->verb, "executeSyncWithResults")) {
        obj *rs = ochild(eMCDRESULTS, "Results", p);
        iadd(rs, r);
        return put_obj(c, rs);
    }
    return put_obj(c, r);
}

/* ---- events ---- */
static int has_listener(uint32_t id)
{
    for (int i = 0; i < nlisteners; i++) if (listeners[i].obj == id) return 1;
    return 0;
}
static void *sp_listen(call *c, obj *o)
{
    listeners = grow(listeners, &clisteners, nlisteners + 1, sizeof *listeners);
    listeners[nlisteners].id = ++listener_seq;
    listeners[nlisteners++].obj = o->id;
    return put_num(c, (num){ 1, 1, 0, listener_seq, listener_seq });
}
static void *sp_unlisten(call *c, obj *o)
{
    for (int i = 0; i < nlisteners; i++)
        if (listeners[i].id == (uint64_t)c->a[0].n && listeners[i].obj == o->id) { listeners[i] = listeners[--nlisteners]; return NULL; }
    return RAISE(ePAR_ITEM_NOT_FOUND, "no event listener %lld on %s", (long long)c->a[0].n, desc(o));
}
typedef struct { uint32_t prim, gen, stop, period, left; void *(*fn)(void *); } job;
static obj *event(obj *p, uint32_t id)
{
    obj *e = onew(eMCDCOMPRIMITIVEEVENT, sym_name("DtsEventId", id), p);
    snum(e, "EventId", id);
    snum(e, "EventType", ePRIMITIVE_EVENT);
    sref(e, "DiagComPrimitive", p);
    sref(e, "LogicalLink", aobj(p, "LogicalLink"));
    return e;
}

/* ---- jobs on threads: asynchronous execution, repetition, cancel ---- */
static pthread_cond_t cv = PTHREAD_COND_INITIALIZER;    /* signalled when a job is stopped */
static job **jobs;
static int njobs, cjobs;
/* attribute k of primitive p, else of its db primitive, as a number (ms) */
static uint64_t ms_attr(obj *p, const char *k)
{
    obj *db = aobj(p, "DbObject");
    const char *t = atext(p, k);
    return pnum(t ? t : db ? atext(db, k) : NULL).u;
}
/* Waits ms (holding the mutex between wake-ups) unless j is stopped; j's primitive, NULL when gone. */
static obj *job_wait(job *j, uint64_t ms)
{
    struct timespec t;
    clock_gettime(CLOCK_REALTIME, &t);
    t.tv_sec += (time_t)(ms / 1000);
    t.tv_nsec += (long)(ms % 1000) * 1000000L;
    if (t.tv_nsec >= 1000000000L) { t.tv_sec++; t.tv_nsec -= 1000000000L; }
    while (!j->stop && pthread_cond_timedwait(&cv, &mu, &t) != ETIMEDOUT) {}
    obj *p = live(j->prim);
    return p && p->gen == j->gen ? p : NULL;
}
static int job_stopped(job *j, obj *p, uint32_t *ev)     /* the event of j's stop, if p is listened to */
{
    if (!has_listener(p->id)) return 0;
    *ev = event(p, j->stop)->id;
    return 1;
}
static void job_end(job *j)
{
    for (int i = 0; i < njobs; i++) if (jobs[i] == j) jobs[i] = jobs[--njobs];
    free(j);
}
static void *start_job(obj *p, void *(*fn)(void *), uint32_t period, uint32_t left)
{
    job *j = xmalloc(sizeof *j);
    *j = (job){ p->id, p->gen, 0, period, left, fn };
    pthread_t t;
    pthread_attr_t at;
    pthread_attr_init(&at);
    pthread_attr_setdetachstate(&at, PTHREAD_CREATE_DETACHED);
    int rc = pthread_create(&t, &at, fn, j);
    pthread_attr_destroy(&at);
    if (rc) { free(j); return RAISE(eSYSTEM_RESOURCE_OVERLOAD, "can't start a thread to execute '%s'", p->name); }
    jobs = grow(jobs, &cjobs, njobs + 1, sizeof *jobs);
    jobs[njobs++] = j;
    snum(p, "State", ePENDING);
    return NULL;
}
static void keep_result(obj *p, obj *r)     /* for fetchResults */
{
    obj *results = aobj(p, "Results");
    if (!r) return;
    if (!results) sref(p, "Results", results = ochild(eMCDRESULTS, "Results", p));
    iadd(results, r);
}
static void *async_main(void *arg)
{
    job *j = arg;
    uint32_t ev[6];
    int nev = 0;
    void (*cb)(void *);
    pthread_mutex_lock(&mu);
    obj *p = live(j->prim), *r = NULL;
    if (p && p->gen == j->gen && (p = job_wait(j, ms_attr(p, "Duration"))) && j->stop) nev = job_stopped(j, p, ev);
    else if (p && p->gen == j->gen) {
        void *err = run(p, &r);
        snum(p, "State", eIDLE);
        keep_result(p, r);
        if (has_listener(p->id)) {
            obj *e;
            if (is_job(p)) {
                e = event(p, ePRIMITIVE_PROGRESS_INFO); ev[nev++] = e->id;
                stext(e, "Progress", atext(p, "Progress"));
                e = event(p, ePRIMITIVE_JOB_INFO); ev[nev++] = e->id;
                stext(e, "JobInfo", atext(p, "JobInfo"));
            }
            e = event(p, err ? ePRIMITIVE_ERROR : ePRIMITIVE_HAS_RESULT); ev[nev++] = e->id;
            if (err) sref(e, "Error", aobj(oget(err), "Error"));
            else { sref(e, "Result", r); sref(e, "ResultState", aobj(p, "ResultState")); }
            e = event(p, ePRIMITIVE_TERMINATED); ev[nev++] = e->id;
            sref(e, "ResultState", aobj(p, "ResultState"));
        }
    }
    job_end(j);
    cb = __atomic_load_n(&event_callback, __ATOMIC_ACQUIRE);
    pthread_mutex_unlock(&mu);
    for (int i = 0; cb && i < nev; i++) cb((void *)(uintptr_t)ev[i]);
    return NULL;
}
static void *sp_async(call *c, obj *p)
{
    void *e = exec_check(c, p);
    return e ? e : start_job(p, async_main, 0, 1);
}
static void *sp_fetch(call *c, obj *p)
{
    obj *all = aobj(p, "Results"), *out = ochild(eMCDRESULTS, "Results", p);
    int i = input(c, "iu");
    int64_t want = i < 0 ? 0 : c->a[i].n;
    while (all && all->ni && (want <= 0 || out->ni < want)) {
        obj *r = live(all->it[0]);
        if (r) iadd(out, r);
        idel(all, 0);
    }
    return put_obj(c, out);
}
static void idle(obj *p) { snum(p, "State", eIDLE); snum(p, "RepetitionState", eNOT_REPEATING); }
/* a repetition: runs p after its Duration, reports the result state, waits the period, again */
static void *rep_main(void *arg)
{
    job *j = arg;
    pthread_mutex_lock(&mu);
    for (obj *p = job_wait(j, 0); p; p = p ? job_wait(j, j->period) : NULL) {
        uint32_t ev[2];
        int nev = 0;
        obj *r = NULL;
        if ((p = job_wait(j, ms_attr(p, "Duration"))) && !j->stop) {
            run(p, &r);
            keep_result(p, r);
            if (has_listener(p->id)) {
                obj *e = event(p, ePRIMITIVE_HAS_INTERMEDIATE_RESULT);
                sref(e, "ResultState", aobj(p, "ResultState"));
                ev[nev++] = e->id;
            }
            if (j->left && !--j->left) { j->stop = ePRIMITIVE_REPETION_STOPPED; idle(p); }
        }
        if (p && j->stop) { nev += job_stopped(j, p, ev + nev); p = NULL; }
        void (*cb)(void *) = __atomic_load_n(&event_callback, __ATOMIC_ACQUIRE);
        pthread_mutex_unlock(&mu);
        for (int i = 0; cb && i < nev; i++) cb((void *)(uintptr_t)ev[i]);
        pthread_mutex_lock(&mu);
    }
    job_end(j);
    pthread_mutex_unlock(&mu);
    return NULL;
}
static void *sp_repeat(call *c, obj *p)     /* startRepetition, startCyclicSend(cyclicTime, numSendCycles) */
{
    void *e = exec_check(c, p);
    int cyclic = c->nin == 2;
    if (!e) e = start_job(p, rep_main, cyclic ? (uint32_t)c->a[0].n : (uint32_t)ms_attr(p, "RepetitionTime"),
                          cyclic && c->a[1].n > 0 ? (uint32_t)c->a[1].n : 0);
    if (!e) snum(p, "RepetitionState", eREPEATING);
    return e;
}
static void *sp_stop(call *c, obj *p)       /* cancel, stopRepetition, updateRepetitionParameters */
{
    int cancel = !strcmp(c->verb, "cancel");
    for (int i = 0; i < njobs; i++) {
        job *j = jobs[i];
        if (j->prim != p->id || j->stop || (!cancel && j->fn != rep_main)) continue;
        if (c->verb[0] == 'u') { j->period = (uint32_t)ms_attr(p, "RepetitionTime"); continue; }
        j->stop = cancel ? ePRIMITIVE_CANCELED_DURING_EXECUTION : ePRIMITIVE_REPETION_STOPPED;
        idle(p);
        pthread_cond_broadcast(&cv);
    }
    return NULL;
}

/* ---- monitoring links ---- */
static void *sp_create_monitor(call *c, obj *l)
{
    obj *m = onew(eMCDMONITORINGLINK, "MonitoringLink", l), *ms = aobj(l, "MonitoringLinks");
    sref(m, "LogicalLink", l);
    sref(m, "MessageFilters", ochild(eMCDMESSAGEFILTERS, "MessageFilters", m));
    if (!ms) sref(l, "MonitoringLinks", ms = ochild(eMCDCOLLECTION, "MonitoringLinks", l));
    iadd(ms, m);
    return put_obj(c, m);
}
static void *sp_monitor(call *c, obj *m)
{
    const char *v = c->verb;
    if (!strcmp(v, "start") || !strcmp(v, "stop")) { stext(m, "Running", v[2] == 'a' ? "true" : "false"); return NULL; }
    if (!strcmp(v, "openFileTrace")) {
        FILE *f = fopen(c->a[0].s, "w");
        if (!f) return RAISE(eSYSTEM_TRACE_FILE_OPEN_FAILED, "can't open trace file '%s': %s", c->a[0].s, strerror(errno));
        fclose(f);
        stext(m, "TraceFile", c->a[0].s);
        return NULL;
    }
    if (!strcmp(v, "startFileTrace") && !atext(m, "TraceFile"))
        return RAISE(eSYSTEM_TRACE_FILE_START_FAILED, "%s has no open trace file", desc(m));
    if (!strcmp(v, "startFileTrace") || !strcmp(v, "stopFileTrace")) { stext(m, "Tracing", v[2] == 'a' ? "true" : "false"); return NULL; }
    if (!strcmp(v, "closeFileTrace")) { adel(m, "Tracing"); adel(m, "TraceFile"); return NULL; }
    if (strncmp(v, "fetch", 5)) return generic(c, m);
    int n = (uint64_t)c->a[0].n < (uint64_t)m->ni ? (int)c->a[0].n : m->ni;
    const char **s = salloc(sizeof *s * (size_t)(n + 1));
    buf b = {0};
    for (int i = 0; i < n; i++) {
        obj *f = live(m->it[i]);
        s[i] = sstr(f->name);
        bput(&b, "%s ", atext(f, "PDU") ? atext(f, "PDU") : "");
        ofree(f);
    }
    memmove(m->it, m->it + n, (size_t)(m->ni - n) * sizeof *m->it);
    m->ni -= n;
    void *e = NULL;
    if (c->out == 'A') { ((StringArray_Struct *)c->o)->m_strings = s; ((StringArray_Struct *)c->o)->m_count = (uint32_t)n; }
    else e = put_text(c, m, "PDU", b.s, NULL);
    free(b.s);
    return e;
}

/* ---- protocol parameters: a global set's update makes its values the current ones ---- */
static void *sp_pp_update(call *c, obj *g)
{
    obj *ps = aobj(g, "Parameters"), *s = live(system_id), *cur = aobj(s, "ProtocolParameterValues");
    if (!cur) sref(s, "ProtocolParameterValues", cur = ochild(eMCDVALUES, "ProtocolParameterValues", s));
    for (int i = 0; ps && i < ps->ni; i++) {
        obj *x = live(ps->it[i]), *v, *xv;
        if (!x || !atext(x, "Value")) continue;
        if (!(v = ifind(cur, x->name))) { v = newvalue(x->name, cur, "", NULL); iadd(cur, v); }
        if ((xv = aobj(x, "Value"))) vcopy(v, xv);
        else stext(v, "Content", atext(x, "Value"));
    }
    return NULL;
}

/* the level protocol parameter shortName of set p has its value from: the interface (a current value, which
   a global set's update makes for the protocol) while it holds what was fetched, the db default while it
   equals that, else the API */
static void *sp_pp_level(call *c, obj *p)
{
    obj *rp = ifind(request_params(p), c->a[0].s), *v = rp ? aobj(rp, "Value") : NULL, *dbq = rp ? aobj(rp, "DbObject") : NULL;
    if (!rp) return RAISE(ePAR_ITEM_NOT_FOUND, "no protocol parameter '%s' in %s", c->a[0].s, desc(p));
    obj *dv = dbq ? aobj(dbq, "DefaultValue") : NULL;
    const char *now = v ? atext(v, "Content") : NULL, *got = atext(rp, "FetchedValue");
    const char *def = dv ? atext(dv, "Content") : dbq ? atext(dbq, "DefaultValue") : NULL;
    num a = vnum(now), b = vnum(def);
    uint32_t level = ePROTOCOLPARAMETERLEVEL_SET;
    if (got && !strcmp(got, now ? now : "")) level = ePROTOCOLPARAMETERLEVEL_PROTOCOL;
    else if (!strcmp(now ? now : "", def ? def : "") || (a.ok && b.ok && a.d == b.d)) level = ePROTOCOLPARAMETERLEVEL_DEFAULT;
    return put_num(c, (num){ 1, 1, 0, level, level });
}

/* ---- database lookups by input ---- */
/* get<X>(key) whose answer is attribute read (NULL: the object itself) of the item of attribute from (NULL:
   the object's own items) that matches the input on attribute key (see matches; NULL: the input is an index;
   a text from is a list split at commas; without read a text answer is the item's name) */
static const struct { const char *fn, *from, *key, *read; } lookups[] = {
    { "DtsDbFlashSessions_getFlashKeyPriority", NULL, "FlashKey", "Priority" },
    { "DtsDbVariantCodingDomain_getSegmentNumberOfDomainByIndex", "DbSegments", NULL, "SegmentNumber" },
    { "DtsDbVariantCodingDomain_getSegmentNumberOfDomainByName", "DbSegments", "Name", "SegmentNumber" },
    { "DtsDbComponentConnector_getDbDiagObjectConnector", "DbDiagObjectConnectors", "DbLocation", NULL },
    { "DtsDbVariantCodingString_getSupplementKey", "SupplementKeys", NULL, NULL },
    { "DtsDbVariantCodingFragment_getTextTableSupplementKey", "TextTableSupplementKeys", NULL, NULL },
};
static void *sp_lookup(call *c, obj *o)
{
    size_t k = 0;
    while (strcmp(lookups[k].fn, c->fn)) k++;
    const char *from = lookups[k].from, *key = lookups[k].key, *read = lookups[k].read;
    attr *a = from ? aget(o, from) : NULL;
    obj *in = from ? (a && a->ref ? live(a->ref) : NULL) : o, *x = NULL;
    uint32_t n = in ? (uint32_t)in->ni : 0, idx = (uint32_t)c->a[0].n;
    StringArray_Struct list = { NULL, 0 };
    if (!in && !key) {                   /* a text list */
        call l = *c;
        l.out = 'A'; l.o = &list;
        put_text(&l, o, from, a ? a->text : NULL, NULL);
        n = list.m_count;
    }
    if (!key && idx >= n)
        return RAISE(ePAR_INDEX_OUT_OF_RANGE, "index %u is out of range: %s of %s has %u entries", idx, from, desc(o), n);
    if (!key && !in) return put_text(c, o, from, list.m_strings[idx], NULL);
    if (!key && !(x = live(in->it[idx]))) return stale(c, (void *)(uintptr_t)in->it[idx]);
    for (uint32_t i = 0; key && !x && i < n; i++)
        if ((x = live(in->it[i])) && !matches(c, x, key)) x = NULL;
    if (!x) return not_found(c, in ? in : o, key);
    return read || c->out != 'O' ? read_attr(c, x, read ? read : "ShortName") : put_obj(c, x);
}
/* GetDbDiagTroubleCodes(lower, upper): the trouble codes whose Level is in lower..upper */
static void *sp_dtc_levels(call *c, obj *o)
{
    obj *all = aobj(o, "DbDiagTroubleCodes"), *x;
    if (!all) return missing(o, "DbDiagTroubleCodes");
    obj *res = ochild(all->type, "DbDiagTroubleCodes", o);
    for (int i = 0; i < all->ni; i++) {
        double level = (x = live(all->it[i])) ? pnum(atext(x, "Level")).d : -1;
        if (x && level >= (double)c->a[0].n && level <= (double)c->a[1].n) iadd(res, x);
    }
    return put_obj(c, res);
}
/* GetRelatedDataPrimitives(relationType): the related primitives of that RelationType */
static void *sp_related(call *c, obj *o)
{
    return aobj(o, "RelatedDataPrimitives") ? by_key(c, o, "RelatedDataPrimitives", "RelationType") : missing(o, "RelatedDataPrimitives");
}
/* GetFragmentMeanings(bIsInternal): InternalFragmentMeanings or PhysicalFragmentMeanings; ViaGateway: has a
   GatewayDbLogicalLink */
static void *sp_read_as(call *c, obj *o)
{
    if (!strcmp(c->verb, "viaGateway")) return read_attr(c, o, "GatewayDbLogicalLink");
    return read_attr(c, o, c->a[0].n ? "InternalFragmentMeanings" : "PhysicalFragmentMeanings");
}

/* ---- files, in the project file's format ---- */
static obj *load(const char *path);
/* writes o labelled l, its texts and values, and the collections it holds with their items */
static void dump(FILE *f, obj *o, const char *l)
{
    char sub[200];
    int k = 0;
    size_t n = strlen(o->name);          /* a name the header line wouldn't keep as it is: in quotes */
    int q = !n || isspace((unsigned char)o->name[0]) || isspace((unsigned char)o->name[n - 1]) || o->name[0] == '"';
    fprintf(f, q ? "%s: %s \"%s\"\n" : "%s: %s %s\n", l, tname(o->type), o->name);
    for (int pass = 0; pass < 2; pass++, k = 0)      /* its lines, then its items' */
        for (int i = 0; i < o->na; i++) {
            attr *a = &o->a[i];
            obj *r = live(a->ref);
            if (!pass && !a->ref) fprintf(f, "  %s = \"%s\"\n", a->key, a->text);
            else if (!pass && r && r->type == eMCDVALUE)
                fprintf(f, "  %s = value %s \"%s\"\n", a->key, atext(r, "DataType"), atext(r, "Content") ? atext(r, "Content") : "");
            else if (r && r->type != eMCDVALUE && r->byattr && r->parent == o->id) {
                if (!pass) fprintf(f, "  %s = list %s", a->key, tname(r->type));
                for (int j = 0; j < r->ni; j++) {
                    obj *x = live(r->it[j]);
                    if (!x) continue;
                    snprintf(sub, sizeof sub, "%s_%d", l, ++k);
                    if (pass) dump(f, x, sub);
                    else fprintf(f, " @%s", sub);
                }
                if (!pass) fputc('\n', f);
            }
        }
}
/* reading a file: its objects of type item become the items of o's collection key */
static const struct { const char *fn, *key; uint32_t coll, item; } reads[] = {
    { "DtsCanFilter_reloadFromFile", "FilterEntries", eMCDCANFILTERENTRIES, eMCDCANFILTERENTRY },
    { "DtsDbFlashContainer_importContent", "DbDataBlocks", eMCDDBFLASHDATABLOCKS, eMCDDBFLASHDATABLOCK },
    { "DtsDbFlashDataBlock_loadSegments", "DbSegments", eMCDDBFLASHSEGMENTS, eMCDDBFLASHSEGMENT },
};
static void *sp_file(call *c, obj *o)
{
    const char *path = c->nin ? c->a[0].s : atext(o, "File");
    if (!path) return missing(o, "File");
    for (size_t i = 0; i < sizeof reads / sizeof *reads; i++) {
        if (strcmp(c->fn, reads[i].fn)) continue;
        int first = ntab;
        obj *sys = load(path), *to = aobj(o, reads[i].key);
        if (atext(sys, "LoadError")) return RAISE(eSYSTEM_FILE_ACCESS_FAILED, "can't read %s", atext(sys, "LoadError"));
        if (!to) sref(o, reads[i].key, to = ochild(reads[i].coll, reads[i].key, o));
        to->ni = 0;
        for (int k = first; k < ntab; k++) if (tab[k] && tab[k]->type == reads[i].item) iadd(to, tab[k]);
        return NULL;
    }
    char *s = NULL, *t = NULL;
    size_t n = 0, cap = 0;
    FILE *f = strcmp(c->verb, "isChanged") ? fopen(path, "w") : open_memstream(&s, &n);
    if (!f) return RAISE(eSYSTEM_FILE_ACCESS_FAILED, "can't write '%s': %s", path, strerror(errno));
    dump(f, o, "root");
    fclose(f);
    if (!s) return NULL;
    f = fopen(path, "r");      /* isChanged: o differs from what its file holds */
    int same = f && getdelim(&t, &cap, 0, f) == (ssize_t)n && !memcmp(s, t, n);
    if (f) fclose(f);
    free(s); free(t);
    return put_num(c, (num){ 1, 1, 0, !same, !same });
}

/* DtsDbFlashSegments_addItem(start, size): a segment with that SourceStartAddress and UncompressedSize */
static void *sp_segment_add(call *c, obj *ss)
{
    obj *seg = onew(eMCDDBFLASHSEGMENT, "", ss);
    char b[32];
    snprintf(b, sizeof b, "0x%X", (uint32_t)c->a[0].n);
    stext(seg, "SourceStartAddress", b);
    obj *v = vslot(seg, "UncompressedSize");
    snum(v, "Content", (uint32_t)c->a[1].n);
    stext(v, "DataType", "eA_UINT32");
    iadd(ss, seg);
    return put_obj(c, seg);
}
/* DtsDbFlashContainers_addItemByPath(path): the container the file holds, with its data blocks and segments */
static void *sp_container_add(call *c, obj *cs)
{
    const char *path = c->a[0].s;
    int first = ntab;
    obj *sys = load(path), *fc = NULL;
    if (atext(sys, "LoadError")) return RAISE(eSYSTEM_FILE_ACCESS_FAILED, "can't read %s", atext(sys, "LoadError"));
    for (int k = first; !fc && k < ntab; k++) if (tab[k] && tab[k]->type == eMCDDBFLASHCONTAINER) fc = tab[k];
    if (!fc) return RAISE(eSYSTEM_FILE_ACCESS_FAILED, "'%s' holds no flash container (eMCDDBFLASHCONTAINER)", path);
    fc->parent = cs->id;
    iadd(cs, fc);
    return put_obj(c, fc);
}
/* DtsCanFilters_createItem(name): a filter with empty FilterEntries and File <dir of the project file>/<name>.canfilter */
static void *sp_filter_create(call *c, obj *fs)
{
    const char *name = c->a[0].s, *pf = loaded.path, *slash = pf ? strrchr(pf, '/') : NULL;
    obj *f = onew(eMCDCANFILTER, name, fs);
    sref(f, "FilterEntries", ochild(eMCDCANFILTERENTRIES, "FilterEntries", f));
    buf b = {0};
    bput(&b, "%.*s%s.canfilter", slash ? (int)(slash - pf + 1) : 0, pf ? pf : "", name);
    stext(f, "File", b.s);
    free(b.s);
    iadd(fs, f);
    return put_obj(c, f);
}

/* ---- values ---- */
static const struct { const char *name; uint32_t type; char kind; } vtypes[] = {
    { "Asciistring", eA_ASCIISTRING, 'S' }, { "Unicode2string", eA_UNICODE2STRING, 'S' },
    { "Boolean", eA_BOOLEAN, 'B' }, { "Bytefield", eA_BYTEFIELD, 'Y' }, { "Bitfield", eA_BITFIELD, 'Y' },
    { "Float32", eA_FLOAT32, 'D' }, { "Float64", eA_FLOAT64, 'D' },
    { "Int8", eA_INT8, 'c' }, { "Int16", eA_INT16, 'i' }, { "Int32", eA_INT32, 'I' }, { "Int64", eA_INT64, 'q' },
    { "Uint8", eA_UINT8, 'C' }, { "Uint16", eA_UINT16, 'W' }, { "Uint32", eA_UINT32, 'U' }, { "Uint64", eA_UINT64, 'Q' },
};
static void *sp_value(call *c, obj *v)
{
    if (v->type != eMCDVALUE) return wrongtype(c, v, "a value");
    const char *content = atext(v, "Content");
    char what[200];
    snprintf(what, sizeof what, "%s (%s)", desc(v), sym_name("MCDDataType", (uint32_t)pnum(atext(v, "DataType")).u) ?: "no type");
    if (!strcmp(c->verb, "getValueAsString")) return put_text(c, v, "Content", content, what);
    int get = pre(c->verb, "get") != 0, set = pre(c->verb, "set") != 0;
    for (size_t k = 0; (get || set) && k < sizeof vtypes / sizeof *vtypes; k++) {
        if (strcmp(c->verb + 3, vtypes[k].name)) continue;
        char b[64];
        if (get) {
            num n = vnum(content);
            char kind = vtypes[k].kind;
            if (kind == 'B' && content && *content && !n.ok) return RAISE(ePAR_INVALID_TYPE, "%s holds '%s', not a boolean", what, content);
            if (strchr("ciIqCWUQ", kind) && content && *content && n.ok && n.isint && !ifits(n, kind))
                return RAISE(ePAR_VALUE_OUT_OF_RANGE, "%s holds %s, out of range for %s", what, content, vtypes[k].name);
            return put_text(c, v, "Content", content, what);
        }
        int i = c->nin - 1;
        if (i < 0) return NULL;
        switch (c->in[i]) {
        case 's': stext(v, "Content", c->a[i].s); break;
        case 'b': stext(v, "Content", c->a[i].n ? "true" : "false"); break;
        case 'd': fmt_double(b, sizeof b, c->a[i].d); stext(v, "Content", b); break;
        case 'h': return wrongtype(c, v, "a plain input");
        default: snum(v, "Content", c->a[i].n); break;
        }
        snum(v, "DataType", vtypes[k].type);
        return NULL;
    }
    return generic(c, v);
}

/* ---- db parameter conversions: with the db parameter's Factor, Offset, DataType and CodedType ---- */
/* the Content of v := bytes d[0..n) read as data type t, the inverse of encode */
static void decode(obj *v, const uint8_t *d, int n, uint32_t t)
{
    int size = type_size(t);
    char b[64];
    buf o = {0};
    snum(v, "DataType", t);
    uint64_t u = 0;
    for (int i = 0; i < n && size; i++) u = u << 8 | d[i];
    if (t == eA_BOOLEAN) snprintf(b, sizeof b, "%s", u ? "true" : "false");
    else if (t == eA_FLOAT32) { uint32_t w = (uint32_t)u; float f; memcpy(&f, &w, 4); fmt_double(b, sizeof b, f); }
    else if (t == eA_FLOAT64) { double x; memcpy(&x, &u, 8); fmt_double(b, sizeof b, x); }
    else if (size && t < eA_UINT8) {             /* signed: sign-extended */
        if (size < 8 && u >> (8 * size - 1)) u |= ~0ull << (8 * size);
        snprintf(b, sizeof b, "%lld", (long long)(int64_t)u);
    } else if (size) snprintf(b, sizeof b, "%llu", (unsigned long long)u);
    else if (t == eA_BYTEFIELD || t == eA_BITFIELD) { bput(&o, "%s", ""); for (int i = 0; i < n; i++) put_byte(&o, d[i]); }
    else { o.s = xmalloc((size_t)n + 1); memcpy(o.s, d, (size_t)n); o.s[n] = 0; }   /* a text: its characters */
    stext(v, "Content", o.s ? o.s : b);
    free(o.s);
}
/* DtsDbParameter_getPhysicalFromInternalValue(value): value * Factor + Offset, as DataType;
   getInternalFromPhysicalValue: (value - Offset) / Factor, as CodedType; getPDUFragmentFromInternalValue:
   the value as CodedType (else its own type) encoded, a byte field; getInternalValueFromPDUFragment:
   the bytes of a value of hex bytes decoded as CodedType (else DataType, else a byte field) */
static void *sp_convert(call *c, obj *dbp)
{
    obj *in = oget(c->a[0].h);
    if (!in) return stale(c, c->a[0].h);
    if (in->type != eMCDVALUE) return wrongtype(c, in, "a value");
    const char *ct = atext(dbp, "CodedType"), *dt = atext(dbp, "DataType"), *fac = atext(dbp, "Factor"), *off = atext(dbp, "Offset");
    const char *content = atext(in, "Content"), *v = c->verb + 3;
    int phys = !strcmp(v, "PhysicalFromInternalValue"), frag = !strcmp(v, "PDUFragmentFromInternalValue");
    char what[200];
    snprintf(what, sizeof what, "%s (%s)", desc(in), sym_name("MCDDataType", (uint32_t)pnum(atext(in, "DataType")).u) ?: "no type");
    obj *out = newvalue(phys ? "PhysicalValue" : frag ? "PDUFragment" : "InternalValue", dbp, "", NULL);
    out->byattr = 1;
    if (!strcmp(v, "InternalValueFromPDUFragment")) {
        uint8_t *d = xmalloc((content ? strlen(content) : 0) / 2 + 1);
        int n = hexbytes(content, d);
        void *e = n < 0 ? RAISE(ePAR_INVALID_TYPE, "%s holds '%s', not hex bytes", what, content ? content : "") : NULL;
        if (!e) decode(out, d, n, (uint32_t)pnum(ct ? ct : dt ? dt : "eA_BYTEFIELD").u);
        free(d);
        return e ? e : put_obj(c, out);
    }
    vcopy(out, in);
    const char *to = phys ? dt : ct;
    if (frag) vscale(out, to, NULL, NULL, 1);
    else vscale(out, to, fac, off, !phys);
    if (frag) {
        buf b = {0};
        encode(&b, out);
        stext(out, "Content", b.s ? b.s : "");
        snum(out, "DataType", eA_BYTEFIELD);
        free(b.s);
    }
    return put_obj(c, out);
}

/* ---- special functions: exact name, "*_verb" (any class) or "Class_*" ---- */
static const struct { const char *pattern; void *(*fn)(call *, obj *); } specials[] = {
    { "DtsSystem_selectProjectByName", sp_select },
    { "DtsSystem_deselectProject", sp_deselect },
    { "DtsSystem_getActiveProject", sp_active },
    { "DtsProject_createLogicalLinkByName", sp_create_link },
    { "DtsLogicalLink_open", sp_open_close },
    { "DtsLogicalLink_close", sp_open_close },
    { "DtsLogicalLink_createDiagComPrimitiveByName", sp_create_prim },
    { "*_executeSync", sp_exec },
    { "*_executeSyncWithResultState", sp_exec },
    { "*_executeSyncWithResults", sp_exec },
    { "*_executeAsync", sp_async },
    { "*_fetchResults", sp_fetch },
    { "*_resetToDefaultValue", sp_reset },
    { "DtsRequest_getPDU", sp_get_pdu },
    { "DtsRequest_enterPDU", sp_enter_pdu },
    { "DtsParameter_getCodedValue", sp_coded },
    { "DtsParameter_getValueRangeInfo", sp_range },
    { "DtsService_getParameterValueRangeInfo", sp_range },
    { "DtsService_getResponse", sp_get_response },
    { "DtsDbParameter_getPhysicalFromInternalValue", sp_convert },
    { "DtsDbParameter_getInternalFromPhysicalValue", sp_convert },
    { "DtsDbParameter_getPDUFragmentFromInternalValue", sp_convert },
    { "DtsDbParameter_getInternalValueFromPDUFragment", sp_convert },
    { "*_resetToDefaultValues", sp_reset },
    { "DtsValue_*", sp_value },
    { "setEventListener", sp_listen },
    { "releaseEventListener", sp_unlisten },
    { "DtsDataPrimitive_startRepetition", sp_repeat },
    { "DtsDataPrimitive_startCyclicSend", sp_repeat },
    { "DtsDataPrimitive_stopRepetition", sp_stop },
    { "DtsDataPrimitive_updateRepetitionParameters", sp_stop },
    { "DtsDiagComPrimitive_cancel", sp_stop },
    { "DtsLogicalLink_createMonitoringLink", sp_create_monitor },
    { "DtsMonitoringLink_*", sp_monitor },
    { "DtsProtocolParameterSet_fetchValueFromInterface", sp_reset },
    { "DtsProtocolParameterSet_fetchValuesFromInterface", sp_reset },
    { "DtsGlobalProtocolParameterSet_update", sp_pp_update },
    { "DtsProtocolParameterSet_getParameterLevel", sp_pp_level },
    { "DtsDbFlashSessions_getFlashKeyPriority", sp_lookup },
    { "DtsDbVariantCodingDomain_getSegmentNumberOfDomainByIndex", sp_lookup },
    { "DtsDbVariantCodingDomain_getSegmentNumberOfDomainByName", sp_lookup },
    { "DtsDbComponentConnector_getDbDiagObjectConnector", sp_lookup },
    { "DtsDbVariantCodingString_getSupplementKey", sp_lookup },
    { "DtsDbVariantCodingFragment_getTextTableSupplementKey", sp_lookup },
    { "DtsDbFaultMemory_getDbDiagTroubleCodes", sp_dtc_levels },
    { "DtsDbDataPrimitive_getRelatedDataPrimitives", sp_related },
    { "DtsDbVariantCodingFragment_getFragmentMeanings", sp_read_as },
    { "DtsDbLogicalLink_viaGateway", sp_read_as },
    { "DtsCanFilter_save", sp_file },
    { "DtsCanFilter_reloadFromFile", sp_file },
    { "DtsCanFilter_isChanged", sp_file },
    { "DtsDbFlashContainer_exportContent", sp_file },
    { "DtsDbFlashContainer_importContent", sp_file },
    { "DtsDbFlashDataBlock_loadSegments", sp_file },
    { "DtsRequestParameter_addParameters", sp_add_sets },
    { "DtsParameter_addDtsParameters", sp_add_sets },
    { "DtsDbFlashSegments_addItem", sp_segment_add },
    { "DtsDbFlashContainers_addItemByPath", sp_container_add },
    { "DtsCanFilters_createItem", sp_filter_create },
};
static void *(*special(call *c))(call *, obj *)
{
    for (size_t i = 0; i < sizeof specials / sizeof *specials; i++) {
        const char *p = specials[i].pattern;
        size_t n = strlen(p);
        if (p[0] == '*' ? !strcmp(c->verb, p + 2) && c->cls[0]
            : p[n - 1] == '*' ? !strncmp(c->fn, p, n - 1) : !strcmp(c->fn, p))
            return specials[i].fn;
    }
    return NULL;
}

static void *dispatch(call *c)
{
    scratch_clear(scr());
    static const struct { char k; size_t size; } outs[] = {
        { 'O', sizeof(ObjectInfo_Struct) }, { 'S', sizeof(String_Struct) }, { 'A', sizeof(StringArray_Struct) },
        { 'Y', sizeof(ByteField_Struct) }, { 'U', 4 }, { 'W', 2 }, { 'C', 1 }, { 'B', 1 }, { 'I', 4 }, { 'Q', 8 }, { 'D', 8 } };
    for (size_t i = 0; c->o && i < sizeof outs / sizeof *outs; i++)
        if (outs[i].k == c->out) memset(c->o, 0, outs[i].size);
    if (c->out == 'S' && c->o) ((String_Struct *)c->o)->m_string = "";
    if (!c->o) c->out = 0;
    const char *us = strchr(c->fn, '_');
    if (us && (size_t)(us - c->fn) < sizeof c->cls) { memcpy(c->cls, c->fn, (size_t)(us - c->fn)); c->cls[us - c->fn] = 0; c->verb = us + 1; }
    else c->verb = c->fn;
    for (int i = 0; i < c->nin; i++) if (c->in[i] == 's' && !c->a[i].s) c->a[i].s = "";
    pthread_mutex_lock(&mu);
    obj *o = oget(c->h);
    void *(*fn)(call *, obj *) = special(c);
    void *r = !o ? stale(c, c->h) : fn ? fn(c, o) : generic(c, o);
    pthread_mutex_unlock(&mu);
    return r;
}

/* ---- loading the data file ---- */
typedef struct { char *label; uint32_t id; } label;
static label *labels;
static int nlabels, clabels;
static char load_error[512];
static const char *load_path;

static void warn(int line, const char *fmt, ...)
{
    char m[400];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(m, sizeof m, fmt, ap);
    va_end(ap);
    fprintf(stderr, "cswrap: %s:%d: %s\n", load_path, line, m);
    if (!load_error[0]) snprintf(load_error, sizeof load_error, "%s:%d: %s", load_path, line, m);
}
static obj *lfind(const char *l)
{
    for (int i = 0; i < nlabels; i++) if (!strcmp(labels[i].label, l)) return live(labels[i].id);
    return NULL;
}
static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    size_t n = strlen(s);
    while (n && isspace((unsigned char)s[n - 1])) s[--n] = 0;
    return s;
}
static char *token(char **s)     /* next blank-separated word of *s */
{
    char *p = *s;
    while (isspace((unsigned char)*p)) p++;
    char *w = p;
    while (*p && !isspace((unsigned char)*p)) p++;
    if (*p) *p++ = 0;
    *s = p;
    return w;
}
static int type_code(const char *t, const char *enm, uint32_t *code)   /* a member of enm or a number */
{
    if (isalpha((unsigned char)*t)) return sym_code(enm, t, code);
    num n = vnum(t);
    *code = (uint32_t)n.u;
    return n.ok && n.isint && !n.neg;
}
/* appends the objects named by "@label @label ..." in s to c */
static void add_refs(obj *c, char *s, int line)
{
    for (char *w; *(w = token(&s)); ) {
        obj *r = w[0] == '@' ? lfind(w + 1) : NULL;
        if (r) iadd(c, r);
        else warn(line, "'%s' is no @label of an object", w);
    }
}
static void load_value(obj *o, const char *key, char *v, int line)
{
    uint32_t t;
    char *rest = v, *w;
    size_t n = strlen(v);
    if (v[0] == '"' && n > 1 && v[n - 1] == '"') { v[n - 1] = 0; stext(o, key, v + 1); return; }
    if (v[0] == '@') {
        w = token(&rest);
        obj *r = lfind(w + 1);
        if (!r) warn(line, "no object labelled '%s'", w + 1);
        else if (*trim(rest)) warn(line, "unexpected '%s' after %s", trim(rest), w);
        else sref(o, key, r);
        return;
    }
    if (!strncmp(v, "list ", 5) || !strncmp(v, "value ", 6)) {
        int list = v[0] == 'l';
        token(&rest);
        w = token(&rest);
        if (!type_code(w, list ? "MCDObjectType" : "MCDDataType", &t)) { warn(line, "'%s' is no %s", w, list ? "object type" : "data type"); return; }
        if (list) {
            obj *c = ochild(t, key, o);
            add_refs(c, rest, line);
            sref(o, key, c);
        } else {
            rest = trim(rest);
            n = strlen(rest);
            if (rest[0] == '"' && n > 1 && rest[n - 1] == '"') { rest[n - 1] = 0; rest++; }
            obj *val = newvalue(key, o, rest, w);
            val->byattr = 1;
            sref(o, key, val);
        }
        return;
    }
    stext(o, key, v);
}
static obj *load(const char *path)
{
    load_error[0] = 0;
    load_path = path ? path : "(CSWRAP_PROJECT_FILE not set)";
    FILE *f = path ? fopen(path, "r") : NULL;
    char **lines = NULL, *ln = NULL;
    int nl = 0, cl = 0;
    size_t cap = 0;
    if (f) {
        while (getline(&ln, &cap, f) >= 0) { lines = grow(lines, &cl, nl + 1, sizeof *lines); lines[nl++] = dup(ln); }
        fclose(f);
        free(ln);
    } else if (path) warn(0, "can't read the project file: %s", strerror(errno));
    else warn(0, "no project file: CSWRAP_PROJECT_FILE is not set");
    /* pass 1: the objects ("label: TYPE [short name]" at the start of a line) */
    obj **cur = calloc((size_t)nl + 1, sizeof *cur), *o = NULL;
    char *quiet = calloc((size_t)nl + 1, 1);      /* lines of an object whose header was faulty */
    int failed = 0;
    for (int i = 0; i < nl; i++) {
        char *s = lines[i];
        s[strcspn(s, "\r\n")] = 0;
        if (i == 0 && !strncmp(s, "\xEF\xBB\xBF", 3)) memmove(s, s + 3, strlen(s + 3) + 1);   /* a UTF-8 BOM */
        if (!*s || isspace((unsigned char)*s) || *s == '#') { cur[i] = o; quiet[i] = (char)failed; continue; }
        char *colon = strchr(s, ':'), *rest;
        o = NULL;
        failed = 1;
        if (!colon) { warn(i + 1, "expected 'label: TYPE [short name]'"); cur[i] = NULL; continue; }
        *colon = 0;
        rest = colon + 1;
        char *lab = trim(s), *tw = token(&rest), *name = trim(rest);
        size_t nn = strlen(name);
        int quoted = nn > 1 && name[0] == '"' && name[nn - 1] == '"';
        if (quoted) { name[nn - 1] = 0; name++; }
        uint32_t t;
        if (!*lab || strchr(lab, ' ')) warn(i + 1, "'%s' is no label", lab);
        else if (!type_code(tw, "MCDObjectType", &t)) warn(i + 1, "'%s' is no object type", tw);
        else if (lfind(lab)) warn(i + 1, "label '%s' is used twice", lab);
        else {
            o = onew(t, *name || quoted ? name : lab, NULL);
            labels = grow(labels, &clabels, nlabels + 1, sizeof *labels);
            labels[nlabels].label = dup(lab);
            labels[nlabels++].id = o->id;
            failed = 0;
        }
        cur[i] = o;
    }
    /* pass 2: attributes and items (indented "Key = value" lines) */
    for (int i = 0; i < nl; i++) {
        char *s = trim(lines[i]);
        if (!*s || *s == '#' || !isspace((unsigned char)lines[i][0])) continue;
        char *eq = strchr(s, '=');
        if (!cur[i]) { if (!quiet[i]) warn(i + 1, "attribute line outside an object"); continue; }
        if (!eq) { warn(i + 1, "expected 'Key = value'"); continue; }
        *eq = 0;
        char *key = trim(s), *v = trim(eq + 1);
        if (!*key) warn(i + 1, "attribute without a name");
        else if (!strcmp(key, "items")) add_refs(cur[i], v, i + 1);
        else load_value(cur[i], key, v, i + 1);
    }
    obj *sys = NULL;
    for (int i = 0; !sys && i < nlabels; i++) { obj *x = live(labels[i].id); if (x && x->type == eMCDSYSTEM) sys = x; }
    if (!sys) sys = onew(eMCDSYSTEM, "System", NULL);
    if (!aget(sys, "DbProjectDescriptions")) {
        obj *d = ochild(eMCDDBPROJECTDESCRIPTIONS, "DbProjectDescriptions", sys);
        for (int i = 0; i < nlabels; i++) { obj *x = live(labels[i].id); if (x && x->type == eMCDDBPROJECTDESCRIPTION) iadd(d, x); }
        sref(sys, "DbProjectDescriptions", d);
    }
    snum(sys, "State", eINITIALIZED);
    if (load_error[0]) stext(sys, "LoadError", load_error);
    for (int i = 0; i < nl; i++) free(lines[i]);
    for (int i = 0; i < nlabels; i++) free(labels[i].label);
    free(lines); free(cur); free(quiet);
    nlabels = 0;
    return sys;
}

/* ---- functions without a handle ---- */
static void *fn_new(const char *name)
{
    obj *o = NULL;
    pthread_mutex_lock(&mu);
    if (!strcmp(name, "createValue")) {
        uint32_t g = gen;
        gen = 0;
        o = newvalue("Value", NULL, "", NULL);
        gen = g;
    } else if (!strcmp(name, "getSystem")) {
        const char *path = getenv("CSWRAP_PROJECT_FILE");
        struct stat st;
        int found = path && stat(path, &st) == 0;
        o = live(system_id);
        if (!o || (path ? !loaded.path || strcmp(path, loaded.path) : loaded.path != NULL) || found != loaded.found ||
            (found && (st.st_ino != loaded.st.st_ino || st.st_dev != loaded.st.st_dev || st.st_size != loaded.st.st_size ||
                       st.st_mtim.tv_sec != loaded.st.st_mtim.tv_sec || st.st_mtim.tv_nsec != loaded.st.st_mtim.tv_nsec))) {
            if (o) {                          /* drop the old system and what was made with it */
                for (int i = 1; i < ntab; i++) if (tab[i] && tab[i]->gen == gen) ofree(tab[i]);
                for (int i = 0; i < nlisteners; ) if (!live(listeners[i].obj)) listeners[i] = listeners[--nlisteners]; else i++;
                gen++;
            }
            o = load(path);
            system_id = o->id;
            free(loaded.path);
            loaded.path = path ? dup(path) : NULL;
            loaded.found = found;
            if (found) loaded.st = st;
        }
    }
    pthread_mutex_unlock(&mu);
    return H(o);
}
static void fn_release(void *h)
{
    pthread_mutex_lock(&mu);
    obj *o = oget(h);
    if (o && (o->type == eMCDPARAMETERIZATIONEXCEPTION || o->type == eMCDPROGRAMVIOLATIONEXCEPTION ||
              o->type == eMCDDATABASEEXCEPTION || o->type == eMCDCOMMUNICATIONEXCEPTION ||
              o->type == eMCDSYSTEMEXCEPTION || o->type == eMCDSHAREEXCEPTION || o->type == eMCDCOMPRIMITIVEEVENT ||
              (o->type == eMCDVALUE && o->gen == 0)))
        ofree(o);
    pthread_mutex_unlock(&mu);
}

/* ---- the exported functions: one per line of functions.h, by shape ---- */
static const char *joined(const char **v, uint32_t n)    /* a string array input as one text */
{
    static __thread buf b;
    b.n = 0;
    bput(&b, "%s", "");
    for (uint32_t i = 0; v && i < n; i++) bput(&b, "%s%s", i ? "," : "", v[i] ? v[i] : "");
    return b.s;
}
#define FN(n, params, body) EXPORT void *CSNIDTS_##n params { call c = { .fn = #n, .h = h }; body; return dispatch(&c); }
#define IN(k, field, v) (c.a[c.nin].field = (v), c.in[c.nin++] = k)
#define Is(v) IN('s', s, v)
#define Iu(v) IN('u', n, v)
#define Iw(v) IN('w', n, v)
#define Ib(v) IN('b', n, (v) != 0)
#define Ii(v) IN('i', n, v)
#define Id(v) IN('d', d, v)
#define Ih(v) IN('h', h, v)
#define OUT(k, p) (c.out = k, c.o = (p))
typedef ObjectInfo_Struct OI;

#define SHAPE__(n)     FN(n, (void *h), (void)0)
#define SHAPE_O(n)     FN(n, (void *h, OI *o), OUT('O', o))
#define SHAPE_S(n)     FN(n, (void *h, String_Struct *o), OUT('S', o))
#define SHAPE_A(n)     FN(n, (void *h, StringArray_Struct *o), OUT('A', o))
#define SHAPE_Y(n)     FN(n, (void *h, ByteField_Struct *o), OUT('Y', o))
#define SHAPE_U(n)     FN(n, (void *h, uint32_t *o), OUT('U', o))
#define SHAPE_W(n)     FN(n, (void *h, uint16_t *o), OUT('W', o))
#define SHAPE_C(n)     FN(n, (void *h, uint8_t *o), OUT('C', o))
#define SHAPE_B(n)     FN(n, (void *h, uint8_t *o), OUT('B', o))
#define SHAPE_I(n)     FN(n, (void *h, int32_t *o), OUT('I', o))
#define SHAPE_Q(n)     FN(n, (void *h, uint64_t *o), OUT('Q', o))
#define SHAPE_D(n)     FN(n, (void *h, double *o), OUT('D', o))
#define SHAPE_h(n)     FN(n, (void *h, void *a), Ih(a))
#define SHAPE_s(n)     FN(n, (void *h, const char *a), Is(a))
#define SHAPE_a(n)     FN(n, (void *h, const char **a, uint32_t k), Is(joined(a, k)))
#define SHAPE_u(n)     FN(n, (void *h, uint32_t a), Iu(a))
#define SHAPE_w(n)     FN(n, (void *h, uint16_t a), Iw(a))
#define SHAPE_b(n)     FN(n, (void *h, uint8_t a), Ib(a))
#define SHAPE_i(n)     FN(n, (void *h, int32_t a), Ii(a))
#define SHAPE_d(n)     FN(n, (void *h, double a), Id(a))
#define SHAPE_ui(n)    FN(n, (void *h, uint32_t a, int32_t b), (Iu(a), Ii(b)))
#define SHAPE_su(n)    FN(n, (void *h, const char *a, uint32_t b), (Is(a), Iu(b)))
#define SHAPE_subbb(n) FN(n, (void *h, const char *a, uint32_t b, uint8_t x, uint8_t y, uint8_t z), (Is(a), Iu(b), Ib(x), Ib(y), Ib(z)))
#define SHAPE_hO(n)    FN(n, (void *h, void *a, OI *o), (Ih(a), OUT('O', o)))
#define SHAPE_sO(n)    FN(n, (void *h, const char *a, OI *o), (Is(a), OUT('O', o)))
#define SHAPE_uO(n)    FN(n, (void *h, uint32_t a, OI *o), (Iu(a), OUT('O', o)))
#define SHAPE_iO(n)    FN(n, (void *h, int32_t a, OI *o), (Ii(a), OUT('O', o)))
#define SHAPE_bO(n)    FN(n, (void *h, uint8_t a, OI *o), (Ib(a), OUT('O', o)))
#define SHAPE_uuO(n)   FN(n, (void *h, uint32_t a, uint32_t b, OI *o), (Iu(a), Iu(b), OUT('O', o)))
#define SHAPE_uhO(n)   FN(n, (void *h, uint32_t a, void *b, OI *o), (Iu(a), Ih(b), OUT('O', o)))
#define SHAPE_huO(n)   FN(n, (void *h, void *a, uint32_t b, OI *o), (Ih(a), Iu(b), OUT('O', o)))
#define SHAPE_shO(n)   FN(n, (void *h, const char *a, void *b, OI *o), (Is(a), Ih(b), OUT('O', o)))
#define SHAPE_wwO(n)   FN(n, (void *h, uint16_t a, uint16_t b, OI *o), (Iw(a), Iw(b), OUT('O', o)))
#define SHAPE_uuswsuO(n) FN(n, (void *h, uint32_t a, uint32_t b, const char *x, uint16_t y, const char *z, uint32_t w, OI *o), \
                            (Iu(a), Iu(b), Is(x), Iw(y), Is(z), Iu(w), OUT('O', o)))
#define SHAPE_sU(n)    FN(n, (void *h, const char *a, uint32_t *o), (Is(a), OUT('U', o)))
#define SHAPE_sW(n)    FN(n, (void *h, const char *a, uint16_t *o), (Is(a), OUT('W', o)))
#define SHAPE_uW(n)    FN(n, (void *h, uint32_t a, uint16_t *o), (Iu(a), OUT('W', o)))
#define SHAPE_uS(n)    FN(n, (void *h, uint32_t a, String_Struct *o), (Iu(a), OUT('S', o)))
#define SHAPE_uA(n)    FN(n, (void *h, uint32_t a, StringArray_Struct *o), (Iu(a), OUT('A', o)))
#define SHAPE_uY(n)    FN(n, (void *h, uint32_t a, ByteField_Struct *o), (Iu(a), OUT('Y', o)))
#define SHAPE_NEW(n)   EXPORT void *CSNIDTS_##n(void) { return fn_new(#n); }
#define SHAPE_REL(n)   EXPORT void CSNIDTS_##n(void *h) { fn_release(h); }
#define SHAPE_CB(n)    EXPORT void *CSNIDTS_##n(void (*cb)(void *)) { __atomic_store_n(&event_callback, cb, __ATOMIC_RELEASE); return NULL; }

#define F(shape, name) SHAPE_##shape(name)
#include "functions.h"
#undef F
