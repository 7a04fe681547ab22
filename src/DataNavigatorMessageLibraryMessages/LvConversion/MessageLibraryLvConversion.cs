/*
 * Pairs each Data Navigator export-service and configuration-service request and response message
 * with its LabVIEW conversion methods. A static list holds one entry per message type, keyed by
 * that type's simple name. The Conversions property hands out that list, and the MEF export lets a
 * composition container discover the class through the ILvConversion contract.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;
using System.Collections.Generic;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ExportServiceMessages;
using System.ComponentModel.Composition;

namespace NationalInstruments.TDM.Processing.MessageLibrary.DataNavigatorMessageLibraryMessages.LvConversion
{
    /// <summary>
    /// Exported under the ILvConversion contract rather than under its own type, so an importer of
    /// that contract finds this table.
    /// </summary>
    [Export(typeof(ILvConversion))]
    public class MessageLibraryLvConversion : ILvConversion
    {
        /// <summary>
        /// Built once when the type initializes and shared by every instance. Each key comes from
        /// nameof, so the export request's entry is keyed
        /// "TDM_ExportServiceDataNavigatorWebServiceRequest", and renaming a type renames its key.
        /// </summary>
        static readonly List<KeyValuePair<string, MessageConversion>> ConversionList =
            new List<KeyValuePair<string, MessageConversion>>
            {
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ExportServiceDataNavigatorWebServiceRequest),
                    new MessageConversion(TDM_ExportServiceDataNavigatorWebServiceRequest.ToLv, TDM_ExportServiceDataNavigatorWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ExportServiceDataNavigatorWebServiceResponse),
                    new MessageConversion(TDM_ExportServiceDataNavigatorWebServiceResponse.ToLv, TDM_ExportServiceDataNavigatorWebServiceResponse.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ConfigurationDataNavigatorWebServiceRequest),
                    new MessageConversion(TDM_ConfigurationDataNavigatorWebServiceRequest.ToLv, TDM_ConfigurationDataNavigatorWebServiceRequest.FromLv)),
                new KeyValuePair<string, MessageConversion>(nameof(TDM_ConfigurationDataNavigatorWebServiceResponse),
                    new MessageConversion(TDM_ConfigurationDataNavigatorWebServiceResponse.ToLv, TDM_ConfigurationDataNavigatorWebServiceResponse.FromLv)),
        };
        public IEnumerable<KeyValuePair<string, MessageConversion>> Conversions => ConversionList;
    }
}
