/*
 * Publishes a fixed table that pairs message names with the two static converters of each message
 * class, ToLv and FromLv, so a caller can turn a message body between its default JSON form and
 * the form written with LabviewJsonConverter. The table is one static list built when the type
 * loads and shared by every instance; the exported object only hands it out.
 */
using System.Collections.Generic;
using ProcessingMessages = NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using System.ComponentModel.Composition;

namespace NationalInstruments.TDM.Processing.MessageLibrary.DataFinderMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// The MEF Export attribute registers this class under the ILvConversion contract, so a
    /// composition container can supply it wherever that contract is imported.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions
        {
            // Returns the shared static list itself, not a copy. Each key is a string literal
            // equal to that message class's Name constant, so renaming one without the other
            // breaks the pairing.
            get { return ConversionList; }
        }

        public MessageLibraryLvConversion()
        {
        }

    ///////////////////
	//  Conversions  //
	///////////////////
	
		private static readonly List<KeyValuePair<string, MessageConversion>> ConversionList = new List<KeyValuePair<string, MessageConversion>> 
		{
			new KeyValuePair<string, MessageConversion>("TDM_DFNodeAgentServiceDataFinderWebServiceRequest", new MessageConversion(TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceDataFinderWebServiceRequest.ToLv, TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceDataFinderWebServiceRequest.FromLv)),
			new KeyValuePair<string, MessageConversion>("TDM_DFNodeAgentServiceDataFinderWebServiceResponse", new MessageConversion(TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceDataFinderWebServiceResponse.ToLv, TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceDataFinderWebServiceResponse.FromLv)),
			new KeyValuePair<string, MessageConversion>("TDM_ConfigurationDataFinderWebServiceRequest", new MessageConversion(TDM_ConfigurationMessages.TDM_ConfigurationDataFinderWebServiceRequest.ToLv, TDM_ConfigurationMessages.TDM_ConfigurationDataFinderWebServiceRequest.FromLv)),
			new KeyValuePair<string, MessageConversion>("TDM_ConfigurationDataFinderWebServiceResponse", new MessageConversion(TDM_ConfigurationMessages.TDM_ConfigurationDataFinderWebServiceResponse.ToLv, TDM_ConfigurationMessages.TDM_ConfigurationDataFinderWebServiceResponse.FromLv)),
			new KeyValuePair<string, MessageConversion>("TDM_NotificationDataFinderWebServiceRequest", new MessageConversion(TDM_NotificationMessages.TDM_NotificationDataFinderWebServiceRequest.ToLv, TDM_NotificationMessages.TDM_NotificationDataFinderWebServiceRequest.FromLv)),
			new KeyValuePair<string, MessageConversion>("TDM_NotificationDataFinderWebServiceResponse", new MessageConversion(TDM_NotificationMessages.TDM_NotificationDataFinderWebServiceResponse.ToLv, TDM_NotificationMessages.TDM_NotificationDataFinderWebServiceResponse.FromLv))
		};
	}
}
