using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The message body of a request message for the current resource monitor settings
    /// </summary>
    public class TDM_ConfigurationGetResourceMonitorSettingsRequestBody
    {
    }

    /// <summary>
    /// The message for getting the current resource monitor settings
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationGetResourceMonitorSettingsRequest.Name)]
    public class TDM_ConfigurationGetResourceMonitorSettingsRequest : RequestMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationGetResourceMonitorSettingsRequest";

        /// <summary>
        /// The destination we're pushing this message to.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationGetResourceMonitorSettingsRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationGetResourceMonitorSettingsRequest object that can be serialized and sent on the bus. 
        /// </summary>
        public TDM_ConfigurationGetResourceMonitorSettingsRequest()
            : base(Name, "application/json", RoutingParam)
        {
        }
    }
}
