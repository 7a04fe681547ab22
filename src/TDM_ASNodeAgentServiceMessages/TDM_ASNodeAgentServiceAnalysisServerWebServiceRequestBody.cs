/*
 * Carries the fields of a request as a plain data object that Newtonsoft.Json maps to and from
 * JSON, binding each property to the key named in its JsonProperty attribute. It has no logic of
 * its own, so every value is exactly what the caller or the incoming JSON sets.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;

    public class TDM_ASNodeAgentServiceAnalysisServerWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url
        {
            get;
            set;
        }
        [JsonProperty("httpMethod")]
        public string HttpMethod
        {
            get;
            set;
        }
        /// <summary>
        /// Has no initializer, so it stays null when the incoming JSON lacks this key.
        /// </summary>
        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters
        {
            get;
            set;
        }
        [JsonProperty("operationId")]
        public AnalysisServerOperation OperationId
        {
            get;
            set;
        }
        [JsonProperty("environmentId")]
        public string EnvironmentId
        {
            get;
            set;
        }
        // Does not define any constructor so that newtonsoft can deserialize successfully using reflection.

        [JsonProperty("json")]
        public string Json
        {
            // Being a string, any JSON placed here is written out as one escaped string value, not
            // as a nested object.
            get;
            set;
        }
        [JsonProperty("user")]
        public string User
        {
            get;
            set;
        }
    }
}
