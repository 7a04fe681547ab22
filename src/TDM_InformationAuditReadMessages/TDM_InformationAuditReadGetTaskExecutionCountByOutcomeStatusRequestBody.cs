/*
 * Request payload naming the outcome statuses to count and the time window to count them in.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    public class TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAOutcomeStatus> OutcomeStatusList { get; set; }
        /// <summary>
        /// An empty body gives a new instance, leaving both timestamps at DateTime.MinValue and the
        /// list null.
        /// </summary>
        public DateTime StartTimestamp { get; set; }
        public DateTime EndTimestamp { get; set; }
    }
}
