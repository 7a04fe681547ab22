/*
 * Holds a CustomHeader and a service name for a request body. With no JsonProperty attributes,
 * Json.NET uses the property names themselves as JSON keys by default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public class TDM_ConfigurationGetSqlConnectionForServiceRequestBody
    {
	
        public CustomHeader CustomHeader { get; set; }
        public string ServiceName { get; set; }
    }
}
