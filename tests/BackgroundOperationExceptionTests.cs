/*
 * Checks that a TimeoutException thrown inside Task.Run, caught and wrapped in
 * BackgroundOperationException, keeps the given message and stays reachable as InnerException.
 */
using System;
using System.Threading.Tasks;
using CalveVan;

public class BackgroundOperationExceptionTests
{
    [Fact]
    public async Task FailedBackgroundOperationIsReportedWithMessageAndCause()
    {
        var failure = await Assert.ThrowsAsync<BackgroundOperationException>(async () =>
        {
            try { await Task.Run(() => throw new TimeoutException("ECU did not answer")); }
            catch (Exception cause) { throw new BackgroundOperationException("flashing failed", cause); }
        });
        Assert.Equal("flashing failed", failure.Message);
        // Assert.IsType passes only if the cause is exactly TimeoutException, not a subclass.
        Assert.Equal("ECU did not answer", Assert.IsType<TimeoutException>(failure.InnerException).Message);
    }
}
