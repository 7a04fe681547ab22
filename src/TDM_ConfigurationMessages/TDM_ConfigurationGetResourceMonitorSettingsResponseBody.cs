using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The message body of a response message communicating the current resource monitor settings
    /// </summary>
    public class TDM_ConfigurationGetResourceMonitorSettingsResponseBody
    {
        /// <summary>
        /// The settings of the resource monitor
        /// </summary>
        public ResourceMonitorSettings Settings { get; set; }
    }
}
