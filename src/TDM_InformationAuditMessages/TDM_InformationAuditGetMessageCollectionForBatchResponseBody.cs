/*
 * Holds the JSON shape of a batch message collection reply: a custom header, a list of IAMessage
 * items, a MoreRecordsAvailable flag and a NextOffset time, with a parameterless constructor for
 * deserialization.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditGetMessageCollectionForBatchResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessage> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        public DateTime NextOffset { get; set; }
        
        public TDM_InformationAuditGetMessageCollectionForBatchResponseBody() {}
    }
}
