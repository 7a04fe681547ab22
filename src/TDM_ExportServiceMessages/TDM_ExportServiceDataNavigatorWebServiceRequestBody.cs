/*
 * Holds the body of a Data Navigator export-service web request. Newtonsoft.Json serializes it,
 * and each property maps to the camelCase name given in its JsonProperty attribute.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ExportServiceMessages
{
    public class TDM_ExportServiceDataNavigatorWebServiceRequestBody
    {
        #region Properties

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }

        /// <summary>
        /// Serialized as a JSON object whose string values sit under the dictionary's keys.
        /// </summary>
        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters { get; set; }

        /// <summary>
        /// Typed as DataNavigatorOperation rather than string, yet still written under the
        /// "operationId" name.
        /// </summary>
        [JsonProperty("operationId")]
        public DataNavigatorOperation OperationId { get; set; }

        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }

        [JsonProperty("json")]
        public string Json { get; set; }

        [JsonProperty("user")]
        public string User { get; set; }

        #endregion Properties
    }
}
