/*
 * Turns a GenericMessage into one of six typed request or response messages, with one extension
 * method per type, following the same pattern as the other message-library extension classes. A
 * method builds its typed message from the generic one only when MessageName equals that type's
 * name exactly, and returns null otherwise. A caller can therefore probe several conversions and
 * keep the one that succeeds. No state is shared between the methods, and calls can come in any
 * order.
 */
#pragma warning disable 1591

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;

    public static class MessageLibraryDataFinderMessageLibraryMessagesMessageExtensions
    {
        /// <summary>
        /// Example: a message named "TDM_DFNodeAgentServiceDataFinderWebServiceResponse" fails this
        /// check and gets null here, while the next method accepts it.
        /// </summary>
        public static TDM_DFNodeAgentServiceDataFinderWebServiceRequest ToTDM_DFNodeAgentServiceDataFinderWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            // The comparison is exact and case-sensitive; a null MessageName is unequal to the
            // literal and also returns null rather than throwing.
            if (generic.MessageName != "TDM_DFNodeAgentServiceDataFinderWebServiceRequest")
            {
                return null;
            }

            return new TDM_DFNodeAgentServiceDataFinderWebServiceRequest(generic);
        }

        public static TDM_DFNodeAgentServiceDataFinderWebServiceResponse ToTDM_DFNodeAgentServiceDataFinderWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFNodeAgentServiceDataFinderWebServiceResponse")
            {
                return null;
            }

            return new TDM_DFNodeAgentServiceDataFinderWebServiceResponse(generic);
        }

        public static TDM_ConfigurationDataFinderWebServiceRequest ToTDM_ConfigurationDataFinderWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDataFinderWebServiceRequest")
            {
                return null;
            }

            return new TDM_ConfigurationDataFinderWebServiceRequest(generic);
        }

        public static TDM_ConfigurationDataFinderWebServiceResponse ToTDM_ConfigurationDataFinderWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDataFinderWebServiceResponse")
            {
                return null;
            }

            return new TDM_ConfigurationDataFinderWebServiceResponse(generic);
        }

        public static TDM_NotificationDataFinderWebServiceRequest ToTDM_NotificationDataFinderWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationDataFinderWebServiceRequest")
            {
                return null;
            }

            return new TDM_NotificationDataFinderWebServiceRequest(generic);
        }

        /// <summary>
        /// As in every method here, a null generic argument throws on the MessageName read instead
        /// of returning null.
        /// </summary>
        public static TDM_NotificationDataFinderWebServiceResponse ToTDM_NotificationDataFinderWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationDataFinderWebServiceResponse")
            {
                return null;
            }

            return new TDM_NotificationDataFinderWebServiceResponse(generic);
        }
    }
} // NationalInstruments.TDM.Processing.MessageLibrary

#pragma warning restore 1591
