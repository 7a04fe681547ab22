/*
 * Declares a plain response body: an integer HTTP status code and a JSON string, written by
 * Json.NET under the keys httpStatusCode and json.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentRouterMessages
{
    public class TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode
        {
            get; set;
        }

        [JsonProperty("json")]
        public string Json
        {
            get; set;
        }
    }
}
