/*
 * Defines the reply to a cancel request, which carries no fields of its own: the body class is
 * empty and the response class adds no properties. Both constructors send the reply to
 * routingSource.ReplyTo and copy its CorrelationId; the second also sets Error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
	public class TDM_ASNodeAgentServiceCancelTaskExecutionResponseBody
	{
		#region Generated
        public TDM_ASNodeAgentServiceCancelTaskExecutionResponseBody()
        {
        }
		#endregion
	}
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceCancelTaskExecutionResponse : ResponseMessage
    {
        public const string Name = "TDM_ASNodeAgentServiceCancelTaskExecutionResponse";
        #region Custom
        public TDM_ASNodeAgentServiceCancelTaskExecutionResponse(GenericMessage message) : base(message)
        {
        }
		#endregion
        #region Generated
        public TDM_ASNodeAgentServiceCancelTaskExecutionResponse(IRoutingSource routingSource) : 
			base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copies the request's CorrelationId onto the reply so it can be paired with the
            // request it answers.
            CorrelationId = routingSource.CorrelationId;
        }

        // This is the generalized Error constructor in the base
        public TDM_ASNodeAgentServiceCancelTaskExecutionResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Error is the only payload this form carries, since the response defines no body
            // properties.
            Error = error;
        }
		#region GeneratedProperties

        #endregion
        #endregion
    }
}
