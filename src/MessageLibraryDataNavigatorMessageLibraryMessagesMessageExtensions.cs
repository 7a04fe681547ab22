/*
 * Maps a GenericMessage onto one of four typed messages: an export-service request and response,
 * and a configuration request and response. Each extension method accepts only messages whose
 * MessageName matches its target type exactly. A mismatch gives null, a match passes the generic
 * message to the typed constructor, and the methods keep no state between calls.
 */
#pragma warning disable 1591

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ExportServiceMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;

    public static class MessageLibraryDataNavigatorMessageLibraryMessagesMessageExtensions
    {
        public static TDM_ExportServiceDataNavigatorWebServiceRequest ToTDM_ExportServiceDataNavigatorWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            // The literal must stay equal to the name of the type this method builds; if the two
            // drift apart, every message of that type comes back as null.
            if (generic.MessageName != "TDM_ExportServiceDataNavigatorWebServiceRequest")
            {
                return null;
            }

            return new TDM_ExportServiceDataNavigatorWebServiceRequest(generic);
        }

        public static TDM_ExportServiceDataNavigatorWebServiceResponse ToTDM_ExportServiceDataNavigatorWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ExportServiceDataNavigatorWebServiceResponse")
            {
                return null;
            }

            return new TDM_ExportServiceDataNavigatorWebServiceResponse(generic);
        }

        public static TDM_ConfigurationDataNavigatorWebServiceRequest ToTDM_ConfigurationDataNavigatorWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDataNavigatorWebServiceRequest")
            {
                return null;
            }

            return new TDM_ConfigurationDataNavigatorWebServiceRequest(generic);
        }

        /// <summary>
        /// Returns null for any other name, including a case variant such as a lowercase prefix.
        /// </summary>
        public static TDM_ConfigurationDataNavigatorWebServiceResponse ToTDM_ConfigurationDataNavigatorWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDataNavigatorWebServiceResponse")
            {
                return null;
            }

            return new TDM_ConfigurationDataNavigatorWebServiceResponse(generic);
        }
    }
} // NationalInstruments.TDM.Processing.MessageLibrary

#pragma warning restore 1591
