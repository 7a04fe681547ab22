/*
 * Carries a custom header and a job correlation guid as plain settable properties, with no logic,
 * defaults or validation of its own.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditGetJobRequestBody
	{
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Both properties have public setters, so any holder of the body can replace either value
        /// at any time.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString JobCorrelationGuid { get; set; }
    }
}
