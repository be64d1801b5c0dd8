namespace Calrito.Dts
{
    using System;

    #region Link event arguments

    /// <summary>
    /// Provides data for event DynIdListChanged (DefinableDynIdListChanged).
    /// </summary>
    public class DefinableDynIdListChangedArgs : EventArgs
    {
        /// <summary>
        /// Both fields are readonly and set only in the constructor, so the event data cannot
        /// change while several handlers read it in turn.
        /// </summary>
        readonly MCDValues   m_dynIdList;
        readonly MCDLogicalLink m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public DefinableDynIdListChangedArgs(MCDValues dynIdList, MCDLogicalLink link)
        {
            // Assigned as given with no null check; if the raiser passes null, DynIdList returns
            // null to every handler.
            m_dynIdList = dynIdList;
            m_link = link;
        }

        /// <summary>
        /// Returns the new list of DynIDs.
        /// </summary>
        public MCDValues DynIdList
        {
            get { return m_dynIdList; }
        }

        /// <summary>
        /// Returns the logical link on which the dynamic ID list is defined.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event LinkActivityStateIdle.
    /// </summary>
    public class LinkActivityStateIdleArgs : EventArgs
    {
        /// <summary>
        /// The link and its state travel together so a handler does not need to query the link
        /// again, whose state may have moved on by the time the handler runs.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkActivityStateIdleArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            // No validation that linkstate really is the Idle state; the value named in the event
            // comes only from the raiser.
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link that changes to Idle state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the Idle linkstate object.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event LinkActivityStateRunning.
    /// </summary>
    public class LinkActivityStateRunningArgs : EventArgs
    {
        /// <summary>
        /// Same shape as the Idle arguments; the two classes are kept separate so each event has
        /// its own argument type.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkActivityStateRunningArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            // Stored unchecked, like the other state arguments; null passes through.
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link that changes to Running state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// returns the Running linkstate object.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event LinkActivityStateSuspended.
    /// </summary>
    public class LinkActivityStateSuspendedArgs : EventArgs
    {
        /// <summary>
        /// The state object is the one captured when the event was raised, not a live read, because
        /// the readonly field never changes afterwards.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkActivityStateSuspendedArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            // Stored as passed; the constructor does not compare linkstate with link.
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link that changes to Suspended state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the Suspended linkstate object.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event LinkError.
    /// </summary>
    public class LinkErrorArgs : EventArgs
    {
        /// <summary>
        /// The error is carried with the link because the event alone does not say which link
        /// failed when several are open.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDError         m_error;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkErrorArgs(MCDLogicalLink link, MCDError error)
        {
            // Either argument may be null; nothing here guards against it.
            m_link = link;
            m_error = error;
        }

        /// <summary>
        /// Returns the logical link that indicates the error.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the error object.
        /// </summary>
        public MCDError Error
        {
            get { return m_error; }
        }
    }

    /// <summary>
    /// Provides data for event LinkLocked (custom event defined by application).
    /// </summary>
    public class LinkLockedArgs : EventArgs
    {
        /// <summary>
        /// Only the link is carried; a handler wanting the lock state must read it from the link
        /// itself.
        /// </summary>
        readonly MCDLogicalLink   m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkLockedArgs(MCDLogicalLink link)
        {
            m_link = link;
        }

        /// <summary>
        /// Returns the logical link that changes state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event LinkOneVariantIdentified.
    /// </summary>
    public class LinkOneVariantIdentifiedArgs : EventArgs
    {
        /// <summary>
        /// Identification and selection of a single variant use separate argument types even though
        /// their fields match, so handlers can tell the two events apart by type.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkOneVariantIdentifiedArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            // Stored without checking that the state actually holds one identified variant.
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link where the variant has been identified.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the linkstate state object that contains the identified variant.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event LinkOneVariantSelected.
    /// </summary>
    public class LinkOneVariantSelectedArgs : EventArgs
    {
        /// <summary>
        /// Matches the identified-variant arguments field for field; keep both in step when adding
        /// data.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkOneVariantSelectedArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link where the single variant has been selected.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the linkstate object that contains the selected variant.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }
    
    /// <summary>
    /// Provides data for event LinkQueueCleared.
    /// </summary>
    public class LinkQueueClearedArgs : EventArgs
    {
        /// <summary>
        /// The state tells in which link state the queue was emptied; the queue contents themselves
        /// are not part of the event data.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkQueueClearedArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link where the queue has been cleared.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the linkstate in which the queue has been cleared.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event LinkStateCommunication.
    /// </summary>
    public class LinkStateCommunicationArgs : EventArgs
    {
        /// <summary>
        /// No state object is carried for this transition; handlers read the link directly.
        /// </summary>
        readonly MCDLogicalLink   m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkStateCommunicationArgs(MCDLogicalLink link)
        {
            m_link = link;
        }

        /// <summary>
        /// Returns the logical link that enters the communication state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event LinkStateCreated.
    /// </summary>
    public class LinkStateCreatedArgs : EventArgs
    {
        /// <summary>
        /// Carries only the link; the new state has to be read from it.
        /// </summary>
        readonly MCDLogicalLink   m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkStateCreatedArgs(MCDLogicalLink link)
        {
            m_link = link;
        }

        /// <summary>
        /// Returns the logical link that contains the new link state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event LinkStateOffline.
    /// </summary>
    public class LinkStateOfflineArgs : EventArgs
    {
        /// <summary>
        /// Offline and online events carry just the link, unlike the activity events, which also
        /// carry a state object.
        /// </summary>
        readonly MCDLogicalLink   m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkStateOfflineArgs(MCDLogicalLink link)
        {
            m_link = link;
        }

        /// <summary>
        /// Returns the logical link that enters the offline state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event LinkStateOnline.
    /// </summary>
    public class LinkStateOnlineArgs : EventArgs
    {
        readonly MCDLogicalLink   m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkStateOnlineArgs(MCDLogicalLink link)
        {
            m_link = link;
        }

        /// <summary>
        /// Returns the logical link that enters the online state.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event LinkUnlocked (custom event defined by application).
    /// </summary>
    public class LinkUnlockedArgs : EventArgs
    {
        /// <summary>
        /// Pairs with the locked arguments; both hold only the link.
        /// </summary>
        readonly MCDLogicalLink   m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkUnlockedArgs(MCDLogicalLink link)
        {
            m_link = link;
        }

        /// <summary>
        /// Returns the logical link that was unlocked.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event VariantIdentified.
    /// </summary>
    public class LinkVariantIdentifiedArgs : EventArgs
    {
        /// <summary>
        /// Same fields as the one-variant arguments but a distinct type for a distinct event.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkVariantIdentifiedArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link where the variant has been identified.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the linkstate that contains the identified variant.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event VariantSelected.
    /// </summary>
    public class LinkVariantSelectedArgs : EventArgs
    {
        /// <summary>
        /// Same shape as the identified-variant arguments; only the event name differs.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkVariantSelectedArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link where the variant has been selected.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the linkstate object that contains the selected variant.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }

    /// <summary>
    /// Provides data for event LinkVariantSet.
    /// </summary>
    public class LinkVariantSetArgs : EventArgs
    {
        /// <summary>
        /// The state in which the variant was set is kept alongside the link so handlers do not
        /// race later changes.
        /// </summary>
        readonly MCDLogicalLink   m_link;
        readonly MCDLogicalLinkState m_linkstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LinkVariantSetArgs(MCDLogicalLink link, MCDLogicalLinkState linkstate)
        {
            m_link = link;
            m_linkstate = linkstate;
        }

        /// <summary>
        /// Returns the logical link in which the variant has been set.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the linkstate in which the variant has been set.
        /// </summary>
        public MCDLogicalLinkState Linkstate
        {
            get { return m_linkstate; }
        }
    }
    #endregion

    #region Primitive event arguments

    /// <summary>
    /// Provides data for event BufferOverflow of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveBufferOverflowArgs : EventArgs
    {
        /// <summary>
        /// Every primitive event carries the link too, since one primitive's events can be handled
        /// without knowing which link ran it.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveBufferOverflowArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            m_primitive = primitive;
            m_link = link;
        }

        /// <summary>
        /// Returns the primitive that did a buffer overflow.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the overflow occured.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event CanceledDuringExecution of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveCanceledDuringExecutionArgs : EventArgs
    {
        /// <summary>
        /// Kept distinct from the queue-cancel arguments so handlers know whether execution had
        /// already started.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveCanceledDuringExecutionArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            m_primitive = primitive;
            m_link = link;
        }

        /// <summary>
        /// Returns the primitive that was canceled.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the canceled operation was executed.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event CanceledFromQueue of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveCanceledFromQueueArgs : EventArgs
    {
        /// <summary>
        /// The primitive never ran; the link is the one whose queue held it.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveCanceledFromQueueArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            m_primitive = primitive;
            m_link = link;
        }

        /// <summary>
        /// Returns the primitive that was canceled from queue.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the queued primitive was waiting for execution.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }
    }

    /// <summary>
    /// Provides data for event Error of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveErrorArgs : EventArgs
    {
        /// <summary>
        /// Three readonly fields set once; the error belongs to this primitive on this link.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;
        readonly MCDError m_error;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveErrorArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDError error)
        {
            // Assigned in declaration order; no argument is checked for null.
            m_primitive = primitive;
            m_link = link;
            m_error = error;
        }

        /// <summary>
        /// Returns the primitive that caused the error.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the error occurred.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the error object.
        /// </summary>
        public MCDError Error
        {
            get { return m_error; }
        }
    }

    /// <summary>
    /// Provides data for event HasIntermediateResult of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveHasIntermediateResultArgs : EventArgs
    {
        /// <summary>
        /// An intermediate result state may be followed by more results and a final one; the type
        /// only carries the snapshot given at raise time.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;
        readonly MCDResultState m_resultstate;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveHasIntermediateResultArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            m_primitive = primitive;
            m_link = link;
            m_resultstate = resultstate;
        }

        /// <summary>
        /// Returns the primitive that delivers the intermediate result.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the intermediate result has been received.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the intermediate ResultState.
        /// </summary>
        public MCDResultState Resultstate
        {
            get { return m_resultstate; }
        }
    }

    /// <summary>
    /// Provides data for event HasResult of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveHasResultArgs : EventArgs
    {
        /// <summary>
        /// Same fields as the intermediate arguments; a separate type marks the result as final.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;
        readonly MCDResultState m_resultstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveHasResultArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            m_primitive = primitive;
            m_link = link;
            m_resultstate = resultstate;
        }

        /// <summary>
        /// Returns the primitive that delivers the final result.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the final resut has been received.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the final ResultState.
        /// </summary>
        public MCDResultState Resultstate
        {
            get { return m_resultstate; }
        }
    }

    /// <summary>
    /// Provides data for event JobInfo of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveJobInfoArgs : EventArgs
    {
        /// <summary>
        /// The info text is stored as given; null or empty text is not replaced.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;
        readonly string m_info;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveJobInfoArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link, string info)
        {
            m_primitive = primitive;
            m_link = link;
            m_info = info;
        }

        /// <summary>
        /// Returns the primitive that sent the job info.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the job info has been received.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// String containing the job information.
        /// </summary>
        public string Info
        {
            get { return m_info; }
        }
    }
    
    /// <summary>
    /// Provides data for event ProgressInfo of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveProgressInfoArgs : EventArgs
    {
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;
        /// <summary>
        /// Stored exactly as passed: nothing here checks the documented 0-100 percent range, so a
        /// value up to 255 reaches handlers unchanged and any clamping or validation is left to the
        /// reader.
        /// </summary>
        readonly byte m_progress;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveProgressInfoArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link, byte progress)
        {
            m_primitive = primitive;
            m_link = link;
            // A plain byte copy; a caller that scales a fraction must round before constructing,
            // since 0.995 of progress becomes 99 only if truncated by the caller.
            m_progress = progress;
        }

        /// <summary>
        /// Returns the primitive informing about the progress.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the progress info was received.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Progress in percent (0-100).
        /// </summary>
        public byte Progress
        {
            get { return m_progress; }
        }
    }

    /// <summary>
    /// Provides data for event RepetitionStopped of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveRepetitionStoppedArgs : EventArgs
    {
        /// <summary>
        /// Holds no result state, only which primitive stopped repeating and where.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveRepetitionStoppedArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link)
        {
            m_primitive = primitive;
            m_link = link;
        }

        /// <summary>
        /// Returns the primitive for which the periodic repetition has been stopped.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the periodic execution ultimately stopped.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; } 
        }
    }

    /// <summary>
    /// Provides data for event Terminated of MCDDiagCommPrimitive.
    /// </summary>
    public class PrimitiveTerminatedArgs : EventArgs
    {
        /// <summary>
        /// The result state is the one passed at termination and stays fixed for all handlers.
        /// </summary>
        readonly MCDDiagComPrimitive   m_primitive;
        readonly MCDLogicalLink m_link;
        readonly MCDResultState m_resultstate;


        /// <summary>
        /// Constructor.
        /// </summary>
        public PrimitiveTerminatedArgs(MCDDiagComPrimitive primitive, MCDLogicalLink link, MCDResultState resultstate)
        {
            m_primitive = primitive;
            m_link = link;
            m_resultstate = resultstate;
        }

        /// <summary>
        /// Returns the primitive that has been terminated.
        /// </summary>
        public MCDDiagComPrimitive Primitive
        {
            get { return m_primitive; }
        }

        /// <summary>
        /// Returns the logical link on which the primitive was executed.
        /// </summary>
        public MCDLogicalLink Link
        {
            get { return m_link; }
        }

        /// <summary>
        /// Returns the result state of the terminated primitive.
        /// </summary>
        public MCDResultState Resultstate
        {
            get { return m_resultstate; }
        }
    }
    #endregion

    #region System event arguments

    /// <summary>
    /// Provides data for event ClampStateChanged of MCDSystem.
    /// </summary>
    public class SystemClampStateChangedArgs : EventArgs
    {
        /// <summary>
        /// The clamp is identified by a string, not an object, so handlers compare names; null or
        /// empty text is kept as given because the constructor does no check.
        /// </summary>
        readonly string   m_clamp;
        readonly MCDClampState m_clampState;


        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemClampStateChangedArgs(string clamp, MCDClampState clampState)
        {
            // No trimming or case folding happens here, so a handler matching the clamp name sees
            // the raw text the raiser supplied.
            m_clamp = clamp;
            m_clampState = clampState;
        }

        /// <summary>
        /// Returns the clamp that changed state.
        /// </summary>
        public string Clamp
        {
            get { return m_clamp; }
        }

        /// <summary>
        /// Returns the new state value. 
        /// </summary>
        public MCDClampState ClampState
        {
            get { return m_clampState; } 
        }
    }

    /// <summary>
    /// Provides data for event SystemError of MCDSystem.
    /// </summary>
    public class SystemErrorArgs : EventArgs
    {
        /// <summary>
        /// Only the error is carried; system errors name no link.
        /// </summary>
        readonly MCDError m_error;


        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemErrorArgs(MCDError error)
        {
            m_error = error;
        }

        /// <summary>
        /// Returns the error object.
        /// </summary>
        public MCDError Error
        {
            get { return m_error; }
        }
    }

    #endregion

    #region Configuration event arguments

    /// <summary>
    /// Provides data for event ConfigurationRecordLoaded of MCDConfiguration.
    /// </summary>
    public class ConfigurationRecordLoadedArgs : EventArgs
    {
        /// <summary>
        /// Holds the loaded record as given; the constructor does not verify that loading
        /// succeeded.
        /// </summary>
        readonly MCDConfigurationRecord   m_configurationRecord;


        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigurationRecordLoadedArgs(MCDConfigurationRecord configurationRecord)
        {
            m_configurationRecord = configurationRecord;
        }

        /// <summary>
        /// Returns the MCDConfigurationRecord which contains all information.
        /// </summary>
        public MCDConfigurationRecord ConfigurationRecord
        {
            get { return m_configurationRecord; }
        }
    }

    #endregion

    #region Static Interface event arguments

    /// <summary>
    /// Provides data for event StaticInterfaceError of MCDStaticInterface.
    /// </summary>
    public class StaticInterfaceErrorArgs : EventArgs
    {
        /// <summary>
        /// Carries no interface object, unlike the error arguments that also name the interface.
        /// </summary>
        readonly MCDError m_error;


        /// <summary>
        /// Constructor.
        /// </summary>
        public StaticInterfaceErrorArgs(MCDError error)
        {
            m_error = error;
        }

        /// <summary>
        /// Returns the error object.
        /// </summary>
        public MCDError Error
        {
            get { return m_error; }
        }
    }

    /// <summary>
    /// Provides data for event StatusChanged of MCDStaticInterface.
    /// </summary>
    public class InterfaceStatusChangedArgs : EventArgs
    {
        /// <summary>
        /// The trailing underscore is needed because interface is a C# keyword; keep the name when
        /// renaming, or use the @ prefix instead.
        /// </summary>
        readonly MCDInterface   m_interface;
        readonly MCDInterfaceStatus m_status;


        /// <summary>
        /// Constructor.
        /// </summary>
        public InterfaceStatusChangedArgs(MCDInterface interface_, MCDInterfaceStatus status)
        {
            // Both values are stored as received; a null interface is not rejected, so handlers
            // that read Interface_ must expect null if the raiser can pass it.
            m_interface = interface_;
            m_status = status;
        }

        /// <summary>
        /// Returns the selected interface.
        /// </summary>
        public MCDInterface Interface_
        {
            get { return m_interface; }
        }

        /// <summary>
        /// Returns the interface status.
        /// </summary>
        public MCDInterfaceStatus Status
        {
            get { return m_status; }
        }
    }
    #endregion

    #region Monitoring Link event arguments

    /// <summary>
    /// Provides data for event FramesReady of MCDMonitoringLink.
    /// </summary>
    public class MonitoringFramesReadyArgs : EventArgs
    {
        /// <summary>
        /// Only the monitoring link is passed; the frames themselves are fetched from it by the
        /// handler.
        /// </summary>
        readonly MCDMonitoringLink   m_monLink;


        /// <summary>
        /// Constructor.
        /// </summary>
        public MonitoringFramesReadyArgs(MCDMonitoringLink monLink)
        {
            m_monLink = monLink;
        }

        /// <summary>
        /// Returns the monitoring link object on which frames are ready.
        /// </summary>
        public MCDMonitoringLink MonLink
        {
            get { return m_monLink; }
        }
    }

    #endregion
}
