/*
 * Defines a parameterless request asking whether the TdmDatabaseService is running; it is sent
 * with the shared routing parameter and has an empty body type.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	public class TDM_DiagnosticsGetTdmDatabaseServiceRunningRequestBody
	{
	}

	[Message(Name = TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest.Name)]
	public class TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest : RequestMessage
	{
		public const string Name = "TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest";
		private const string RoutingParam = "TDM_Diagnostics";

		public TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Only the message name, JSON content type and routing parameter are set.
		/// </summary>
		public TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest()
			: base(Name, JsonContentType, RoutingParam)
		{
		}
	}
}
