using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// Wire shape of the set request for the logging file size. The size is a whole number of
    /// megabytes and is not range-checked here.
    /// </summary>
    public class TDM_ConfigurationSetLoggingFileSizeMBRequestBody
    {
        /// <summary>
        ///Get - the name of custom header containing information and get from where the response came from
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Gets or sets LoggingFileSizeMB
        /// </summary>
        [JsonProperty("LoggingFileSizeMB")]
        public int LoggingFileSizeMb { get; set; }
    }
}
