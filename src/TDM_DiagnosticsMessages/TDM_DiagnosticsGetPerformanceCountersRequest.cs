/*
 * Defines a parameterless request for performance counters, sent with the shared routing
 * parameter; its body type declares no fields and the class adds no body handling of its own.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	public class TDM_DiagnosticsGetPerformanceCountersRequestBody
	{
	}

	[Message(Name = TDM_DiagnosticsGetPerformanceCountersRequest.Name)]
	public class TDM_DiagnosticsGetPerformanceCountersRequest : RequestMessage
	{
		public const string Name = "TDM_DiagnosticsGetPerformanceCountersRequest";
		private const string RoutingParam = "TDM_Diagnostics";

		public TDM_DiagnosticsGetPerformanceCountersRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Nothing to set besides name, content type and routing parameter.
		/// </summary>
		public TDM_DiagnosticsGetPerformanceCountersRequest()
			: base(Name, JsonContentType, RoutingParam)
		{
		}
	}
}
