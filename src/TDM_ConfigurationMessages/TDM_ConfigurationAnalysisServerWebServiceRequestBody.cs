/*
 * Holds the body of a JSON message. Newtonsoft maps each property to the camel-case key in its
 * JsonProperty attribute, so renaming a C# property leaves the wire format unchanged, while
 * editing an attribute string breaks any peer still reading the old key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
	#pragma warning disable // disable all compiler warnings for this file
	
	#pragma warning disable CS0108 // Hiding inherited members (super classes implement marked methods)
	#pragma warning disable CS0649 // Disable 'field not set or used warnings' for generated message body classes

	public class TDM_ConfigurationAnalysisServerWebServiceRequestBody
	{
		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("httpMethod")]
		public string HttpMethod { get; set; }

		[JsonProperty("webParameters")]
		public System.Collections.Generic.Dictionary<string,string> WebParameters { get; set; }

		[JsonProperty("operationId")]
		public AnalysisServerOperation OperationId { get; set; }

		[JsonProperty("environmentId")]
		public string EnvironmentId { get; set; }

		/// <summary>
		/// This is a string, so any JSON payload placed here travels as one escaped string value
		/// rather than as a nested object.
		/// </summary>
		[JsonProperty("json")]
		public string Json { get; set; }

		[JsonProperty("user")]
		public string User { get; set; }
	}
}
