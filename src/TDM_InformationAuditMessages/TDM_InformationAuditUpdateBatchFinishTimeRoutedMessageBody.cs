using System;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// BodyString of UpdateBatchFinishTime Routedmessage. Note BatchCorrelationGuid is GuidString, error container not embedded in message header/body
    /// </summary>
    public class TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody()
        {
        }

        /// <summary>
        /// Json Serialization: Custom Header Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Json Serialization: BatchCorrelationGuid Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString BatchCorrelationGuid { get; set; }

        /// <summary>
        /// Json Serialization: Timestamp Object
        /// </summary>
        public DateTime Timestamp { get; set; }

    }
}
