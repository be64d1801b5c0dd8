/*
 * Declares the runtime event ids and event categories and the runtime communication primitive.
 * Event ids sit in blocks whose name prefix matches a DtsEventType category: link ids in
 * 0x1A02–0x1A13, primitive ids 0x1A21–0x1A2A, system ids 0x1A41–0x1A52, then small blocks for
 * configuration record, static interface, interface and monitoring.
 */
using System;
using System.Runtime.InteropServices;

namespace Calrito.Dts
{
    //	Enums

    [ComVisible(true)]
    public enum DtsEventId : uint
    {
        eLINK_ERROR = 6658u, // 0x00001A02
        eLINK_ONE_VARIANT_IDENTIFIED = 6659u, // 0x00001A03
        eLINK_ONE_VARIANT_SELECTED = 6660u, // 0x00001A04
        eLINK_QUEUE_CLEARED = 6661u, // 0x00001A05
        eLINK_RESUMED = 6662u, // 0x00001A06
        eLINK_SUSPENDED = 6663u, // 0x00001A07
        eLINK_FINISHED = 6664u, // 0x00001A08
        eLINK_VARIANT_IDENTIFIED = 6665u, // 0x00001A09
        eLINK_VARIANT_SELECTED = 6666u, // 0x00001A0A
        eLINK_VARIANT_SET = 6667u, // 0x00001A0B
        eLINK_OPEN = 6668u, // 0x00001A0C
        eLINK_CLOSED = 6669u, // 0x00001A0D
        eLINK_ONLINE = 6672u, // 0x00001A10
        eLINK_COMMUNICATION = 6674u, // 0x00001A12
        ePRIMITIVE_BUFFER_OVERFLOW = 6689u, // 0x00001A21
        ePRIMITIVE_CANCELED_DURING_EXECUTION = 6690u, // 0x00001A22
        ePRIMITIVE_CANCELED_FROM_QUEUE = 6691u, // 0x00001A23
        ePRIMITIVE_ERROR = 6692u, // 0x00001A24
        ePRIMITIVE_HAS_INTERMEDIATE_RESULT = 6693u, // 0x00001A25
        ePRIMITIVE_HAS_RESULT = 6694u, // 0x00001A26
        ePRIMITIVE_PROGRESS_INFO = 6695u, // 0x00001A27
        ePRIMITIVE_JOB_INFO = 6696u, // 0x00001A28
        ePRIMITIVE_REPETION_STOPPED = 6697u, // 0x00001A29
        ePRIMITIVE_TERMINATED = 6698u, // 0x00001A2A
        eSYSTEM_CLAMP_STATE_CHANGED = 6721u, // 0x00001A41
        eSYSTEM_ERROR = 6722u, // 0x00001A42
        eSYSTEM_INITIALIZED = 6723u, // 0x00001A43
        eSYSTEM_UNINITIALIZED = 6724u, // 0x00001A44
        eSYSTEM_INTERFACE_PREPARED = 6725u, // 0x00001A45
        eSYSTEM_INTERFACE_UNPREPARED = 6726u, // 0x00001A46
        eSYSTEM_LOGICALLY_CONNECTED = 6727u, // 0x00001A47
        eSYSTEM_LOGICALLY_DISCONNECTED = 6728u, // 0x00001A48
        eSYSTEM_PROJECT_SELECTED = 6729u, // 0x00001A49
        eSYSTEM_PROJECT_DESELECTED = 6730u, // 0x00001A4A
        eSYSTEM_VEHICLEINFORMATION_SELECTED = 6731u, // 0x00001A4B
        eSYSTEM_VEHICLEINFORMATION_DESELECTED = 6732u, // 0x00001A4C
        eSYSTEM_CONFIGURATION_OPENED = 6733u, // 0x00001A4D
        eSYSTEM_CONFIGURATION_CLOSED = 6734u, // 0x00001A4E
        /// <summary>
        /// These are ordinary members, and the system block runs past them to eSYSTEM_UNLOCKED at
        /// 0x1A52, so they do not bound the system ids.
        /// </summary>
        eSYSTEM_FIRST_EVENT = 6735u, // 0x00001A4F
        eSYSTEM_LAST_EVENT = 6736u, // 0x00001A50
        eSYSTEM_LOCKED = 6737u, // 0x00001A51
        eSYSTEM_UNLOCKED = 6738u, // 0x00001A52
        eCONFIGURATION_RECORD_LOADED = 6753u, // 0x00001A61
        eSTATIC_INTERFACE_ERROR = 6769u, // 0x00001A71
        eINTERFACE_ERROR = 6785u, // 0x00001A81
        eINTERFACE_STATUS_CHANGED = 6786u, // 0x00001A82
        eINTERFACES_MODIFIED = 6787u, // 0x00001A83
        eMONITORING_FRAMES_READY = 6801u, // 0x00001A91
        /// <summary>
        /// Declared after the monitoring id, but their values 0x1A0E, 0x1A0F and 0x1A13 fall inside
        /// the link block; declaration order is not value order.
        /// </summary>
        eLINK_LOCKED = 6670u, // 0x00001A0E
        eLINK_UNLOCKED = 6671u, // 0x00001A0F
        eLINK_DEFINABLE_DYNID_CHANGED = 6675u, // 0x00001A13
    }

    /// <summary>
    /// Seven categories, 0x1B00–0x1B06, one per id block of DtsEventId; zero is not a member.
    /// </summary>
    [ComVisible(true)]
    public enum DtsEventType : uint
    {
        ePRIMITIVE_EVENT = 6912u, // 0x00001B00
        eLINK_EVENT = 6913u, // 0x00001B01
        eSYSTEM_EVENT = 6914u, // 0x00001B02
        eCONFIGURATION_RECORD_EVENT = 6915u, // 0x00001B03
        eINTERFACE_EVENT = 6916u, // 0x00001B04
        eMONITORING_EVENT = 6917u, // 0x00001B05
        eSTATIC_INTERFACE_EVENT = 6918u, // 0x00001B06
    }


    /// <summary>
    /// Offers two synchronous calls, one returning a result state and one returning results, and
    /// ExecuteAsync, which returns void, leaving ResultState and FetchResults as the declared ways
    /// to obtain an outcome. FetchResults takes a signed int count.
    /// </summary>
    [ComVisible(true)]
    public interface DtsDiagComPrimitive : MCDDiagComPrimitive, MCDObject, IDisposable, DtsObject
    {
        MCDResultState ExecuteSyncWithResultState();

        MCDResults ExecuteSyncWithResults();

        void ExecuteAsync();

        MCDResults FetchResults(int numReq);

        MCDResultState ResultState
        {
            get;
        }

        String InternalShortName
        {
           get;
        }
    }
}
