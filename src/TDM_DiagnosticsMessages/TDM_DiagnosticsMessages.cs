/*
 * Defines the diagnostics messages: a ping request, its response, and the body types that go with
 * them. The request carries no data and is sent with the TDM_Diagnostics routing parameter. The
 * response is addressed back using the routing source's ReplyTo and CorrelationId, and can
 * optionally carry an Error. Unlike the batch-producer messages, none of these classes keep a
 * lazily parsed body.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	public class TDM_DiagnosticsPingRequestBody
	{
	}

	[MessageAttribute(Name = TDM_DiagnosticsPingRequest.Name)]
	public class TDM_DiagnosticsPingRequest : RequestMessage
	{
		public new const string Name = "TDM_DiagnosticsPingRequest";
		/// <summary>
		/// Routing parameter given to the base constructor by the parameterless request
		/// constructor.
		/// </summary>
		private const string RoutingParam = "TDM_Diagnostics";

		// Constructor used by the RouteService to process messages as-is
		public TDM_DiagnosticsPingRequest(GenericMessage message) : base(message)
		{}

		public TDM_DiagnosticsPingRequest() : base(Name, "application/json", RoutingParam)
		{}
	}

	public class TDM_DiagnosticsPingResponseBody
	{
	}

	[MessageAttribute(Name = TDM_DiagnosticsPingResponse.Name)]
	public class TDM_DiagnosticsPingResponse : ResponseMessage
	{
		public new const string Name = "TDM_DiagnosticsPingResponse";
		// Constructor used by the RouteService to process messages as-is
		public TDM_DiagnosticsPingResponse(GenericMessage message) : base(message)
		{}

		/// <summary>
		/// Sends the reply to routingSource.ReplyTo and copies its CorrelationId, so the response
		/// carries the same id as the request.
		/// </summary>
		public TDM_DiagnosticsPingResponse(IRoutingSource routingSource) : base(Name, "application/json", routingSource.ReplyTo)
		{
		this.CorrelationId = routingSource.CorrelationId;
		}

		/// <summary>
		/// Same addressing as the other constructor, but it also attaches the given Error to the
		/// response.
		/// </summary>
		public TDM_DiagnosticsPingResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
		{
			this.CorrelationId = routingSource.CorrelationId;
			this.Error = error;
		}
	}

	/// <summary>
	/// Holds only a CustomHeader.
	/// </summary>
	public class TDM_DiagnosticsCreateDiagnosticFileRequestBody
	{
		public CustomHeader CustomHeader { get; set;}
	}
}
