/*
 * Pairs each Data Preprocessor message with its LabVIEW conversion methods, covering requests and
 * responses for the node-agent, configuration and notification services, six entries in all. The
 * entries sit in one static list keyed by the message type's simple name. The class is exported
 * through MEF under ILvConversion and exposes the list through Conversions.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace NationalInstruments.TDM.Processing.MessageLibrary.DataPreprocessorMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// Shares its class name with the Data Navigator and Federation tables, but the namespaces
    /// differ, so each compiles as a separate type under the same ILvConversion contract.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        /// <summary>
        /// Each MessageConversion receives the message type's static ToLv and FromLv as method
        /// groups, in that order. Swapping the two arguments would pair each direction with the
        /// wrong routine. Being a list rather than a dictionary, the table keeps its insertion
        /// order and does not reject a repeated key.
        /// </summary>
        static readonly List<KeyValuePair<string, MessageConversion>> ConversionList =
            new List<KeyValuePair<string, MessageConversion>>
            {
                new KeyValuePair<string, MessageConversion>(nameof(TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest),
                    new MessageConversion(TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest.ToLv, TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse),
                    new MessageConversion(TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse.ToLv, TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ConfigurationDataPreprocessorWebServiceRequest),
                    new MessageConversion(TDM_ConfigurationDataPreprocessorWebServiceRequest.ToLv, TDM_ConfigurationDataPreprocessorWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ConfigurationDataPreprocessorWebServiceResponse),
                    new MessageConversion(TDM_ConfigurationDataPreprocessorWebServiceResponse.ToLv, TDM_ConfigurationDataPreprocessorWebServiceResponse.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_NotificationDataPreprocessorWebServiceRequest),
                    new MessageConversion(TDM_NotificationDataPreprocessorWebServiceRequest.ToLv, TDM_NotificationDataPreprocessorWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_NotificationDataPreprocessorWebServiceResponse),
                    new MessageConversion(TDM_NotificationDataPreprocessorWebServiceResponse.ToLv, TDM_NotificationDataPreprocessorWebServiceResponse.FromLv)),
        };
        /// <summary>
        /// Returns the static list itself, typed as IEnumerable, so callers enumerate the same six
        /// entries on every call.
        /// </summary>
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions => ConversionList;
    }
}
