/*
 * Declares the body fields of a request for a web service call: a target URL, HTTP method, string
 * parameters, an operation, an environment, a JSON payload and a user. The JsonProperty attributes
 * fix the camel-case keys that Newtonsoft.Json reads and writes, and OperationId is typed
 * DataPreprocessorOperation.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
    #region Body
    public class TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("httpMethod")]
        public string HttpMethod { get; set; }
        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters { get; set; }
        [JsonProperty("operationId")]
        public DataPreprocessorOperation OperationId { get; set; }
        [JsonProperty("environmentId")]
        public string EnvironmentId { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }
    }
    #endregion Body
}
