/*
 * Pairs each Federation message with its LabVIEW conversion methods, covering requests and
 * responses for the node-agent, configuration and notification services. The six entries sit in
 * one static list keyed by the message type's simple name. An MEF export under ILvConversion makes
 * the class discoverable, and Conversions exposes the list.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace NationalInstruments.TDM.Processing.MessageLibrary.FederationMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// Registered under the same ILvConversion contract as the Data Navigator and Data Preprocessor
    /// tables.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        /// <summary>
        /// Each key is produced by nameof on the type whose ToLv and FromLv fill the same entry, so
        /// a key and its conversion methods cannot name different types. Adding a Federation
        /// message takes one more entry built the same way.
        /// </summary>
        static readonly List<KeyValuePair<string, MessageConversion>> ConversionList =
            new List<KeyValuePair<string, MessageConversion>>
            {
                new KeyValuePair<string, MessageConversion>(nameof(TDM_DFNodeAgentServiceFederationWebServiceRequest),
                    new MessageConversion(TDM_DFNodeAgentServiceFederationWebServiceRequest.ToLv, TDM_DFNodeAgentServiceFederationWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_DFNodeAgentServiceFederationWebServiceResponse),
                    new MessageConversion(TDM_DFNodeAgentServiceFederationWebServiceResponse.ToLv, TDM_DFNodeAgentServiceFederationWebServiceResponse.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ConfigurationFederationWebServiceRequest),
                    new MessageConversion(TDM_ConfigurationFederationWebServiceRequest.ToLv, TDM_ConfigurationFederationWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ConfigurationFederationWebServiceResponse),
                    new MessageConversion(TDM_ConfigurationFederationWebServiceResponse.ToLv, TDM_ConfigurationFederationWebServiceResponse.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_NotificationFederationWebServiceRequest),
                    new MessageConversion(TDM_NotificationFederationWebServiceRequest.ToLv, TDM_NotificationFederationWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_NotificationFederationWebServiceResponse),
                    new MessageConversion(TDM_NotificationFederationWebServiceResponse.ToLv, TDM_NotificationFederationWebServiceResponse.FromLv)),
        };
        /// <summary>
        /// Every access returns the one shared list built at type initialization.
        /// </summary>
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions => ConversionList;
    }
}
