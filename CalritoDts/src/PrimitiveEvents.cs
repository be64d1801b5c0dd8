/*
 * Declares one delegate type per primitive event, all with the same shape: the object that raised
 * the event and an arguments object of a type matching that event, so each handler gets typed
 * data.
 */
namespace Calrito.Dts
{
    // The handlers of the events that every runtime primitive raises (args in dts_event_args.cs).
    public delegate void OnPrimitiveBufferOverflow(object sender, PrimitiveBufferOverflowArgs e);
    public delegate void OnPrimitiveCanceledDuringExecution(object sender, PrimitiveCanceledDuringExecutionArgs e);
    public delegate void OnPrimitiveCanceledFromQueue(object sender, PrimitiveCanceledFromQueueArgs e);
    public delegate void OnPrimitiveError(object sender, PrimitiveErrorArgs e);
    public delegate void OnPrimitiveHasIntermediateResult(object sender, PrimitiveHasIntermediateResultArgs e);
    public delegate void OnPrimitiveHasResult(object sender, PrimitiveHasResultArgs e);
    public delegate void OnPrimitiveJobInfo(object sender, PrimitiveJobInfoArgs e);
    public delegate void OnPrimitiveProgressInfo(object sender, PrimitiveProgressInfoArgs e);
    public delegate void OnPrimitiveRepetitionStopped(object sender, PrimitiveRepetitionStoppedArgs e);
    /// <summary>
    /// The example program sets a wait handle in a handler of this type to learn that an
    /// asynchronous execution has ended.
    /// </summary>
    public delegate void OnPrimitiveTerminated(object sender, PrimitiveTerminatedArgs e);
}
