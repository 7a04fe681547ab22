/*
 * Holds the payload of a response to the start/end-time request: a custom header, a list of audit
 * messages and a more-records flag.
 */
using System.Collections.Generic;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Class declaration for TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse message body.
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessage> Collection { get; set; }
        /// <summary>
        /// This flag travels beside Collection, so a caller can tell whether more records exist
        /// past this list.
        /// </summary>
        public bool MoreRecordsAvailable { get; set; }
    }
}
