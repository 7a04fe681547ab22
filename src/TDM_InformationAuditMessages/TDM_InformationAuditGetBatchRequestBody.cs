/*
 * Declares a plain body type pairing a custom header with a batch correlation GUID, whose property
 * names serve as its JSON keys when serialized.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditGetBatchRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString BatchCorrelationGuid { get; set; }
    }
}
