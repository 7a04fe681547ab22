/*
 * Exports, through MEF, one ILvConversion whose Conversions property hands out a fixed list
 * pairing message names with conversion routines. Each entry binds a message type's Name constant
 * to a MessageConversion built from that type's static ToLv and FromLv methods. The list is built
 * once as a static field and shared by every instance, so any importer sees the same entries in
 * the same order.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;

namespace NationalInstruments.TDM.Processing.MessageLibrary.AnalysisServerMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// The Export attribute registers this class under the ILvConversion contract, so a MEF
    /// container composing that contract finds it without a direct reference.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {

        /// <summary>
        /// Each key is the same Name constant the message class passes to its Message attribute and
        /// base constructor, so a lookup by message name reaches that type's pair of converters.
        /// </summary>
        private static readonly List<KeyValuePair<string, MessageConversion>> ConversionList = new List<KeyValuePair<string, MessageConversion>>
        {
            new KeyValuePair<string, MessageConversion>(TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest.Name, new MessageConversion(TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest.ToLv, TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest.FromLv)),
            new KeyValuePair<string, MessageConversion>(TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse.Name, new MessageConversion(TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse.ToLv, TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse.FromLv)),
            new KeyValuePair<string, MessageConversion>(TDM_ConfigurationAnalysisServerWebServiceRequest.Name, new MessageConversion(TDM_ConfigurationAnalysisServerWebServiceRequest.ToLv, TDM_ConfigurationAnalysisServerWebServiceRequest.FromLv)),
            new KeyValuePair<string, MessageConversion>(TDM_ConfigurationAnalysisServerWebServiceResponse.Name, new MessageConversion(TDM_ConfigurationAnalysisServerWebServiceResponse.ToLv, TDM_ConfigurationAnalysisServerWebServiceResponse.FromLv)),
            new KeyValuePair<string, MessageConversion>(TDM_NotificationAnalysisServerWebServiceRequest.Name, new MessageConversion(TDM_NotificationAnalysisServerWebServiceRequest.ToLv, TDM_NotificationAnalysisServerWebServiceRequest.FromLv)),
            new KeyValuePair<string, MessageConversion>(TDM_NotificationAnalysisServerWebServiceResponse.Name, new MessageConversion(TDM_NotificationAnalysisServerWebServiceResponse.ToLv, TDM_NotificationAnalysisServerWebServiceResponse.FromLv))
        };

        /// <summary>
        /// Returns the shared static list itself, not a copy.
        /// </summary>
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions
        {
            get
            {
                return ConversionList;
            }
        }
    }
}
