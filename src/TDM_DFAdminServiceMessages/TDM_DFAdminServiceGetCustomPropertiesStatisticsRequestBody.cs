using Newtonsoft.Json;
using System;
using System.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// The request message for GetCustomPropertiesStatistics.
    /// </summary>
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsRequestBody
    {
        /// <summary>
        /// Contains information about how to handle this message.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The unique Id of the environment. Needed to identify the correct communication handler.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>
        /// The instance to request its basic statistics. If its an empty string, the statistics from the
        /// data framework service are requested.
        /// </summary>
        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// The type of custom properties to request.
        /// </summary>
        public CustomPropertyType Type { get; set; }
    }
}
