/*
 * Converts a GenericMessage into one of six typed federation messages, which are request and
 * response pairs for the node-agent, configuration and notification services. Each extension
 * method returns a new typed message built from the generic one when MessageName exactly equals
 * its type name, and null in every other case. The methods keep no state, so they can be called in
 * any order or tried one after another until one gives a non-null result.
 */
#pragma warning disable 1591

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;

    public static class MessageLibraryFederationMessageLibraryMessagesMessageExtensions
    {
        /// <summary>
        /// Reading MessageName on a null receiver throws, so this method and the others here accept
        /// only a non-null GenericMessage.
        /// </summary>
        public static TDM_DFNodeAgentServiceFederationWebServiceRequest ToTDM_DFNodeAgentServiceFederationWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            // The match is exact and case-sensitive: a name like
            // "TDM_DFNodeAgentServiceFederationWebServiceResponse" fails here and is accepted only
            // by the response method below.
            if (generic.MessageName != "TDM_DFNodeAgentServiceFederationWebServiceRequest")
            {
                return null;
            }

            return new TDM_DFNodeAgentServiceFederationWebServiceRequest(generic);
        }

        public static TDM_DFNodeAgentServiceFederationWebServiceResponse ToTDM_DFNodeAgentServiceFederationWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFNodeAgentServiceFederationWebServiceResponse")
            {
                return null;
            }

            return new TDM_DFNodeAgentServiceFederationWebServiceResponse(generic);
        }

        public static TDM_ConfigurationFederationWebServiceRequest ToTDM_ConfigurationFederationWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationFederationWebServiceRequest")
            {
                return null;
            }

            return new TDM_ConfigurationFederationWebServiceRequest(generic);
        }

        public static TDM_ConfigurationFederationWebServiceResponse ToTDM_ConfigurationFederationWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationFederationWebServiceResponse")
            {
                return null;
            }

            return new TDM_ConfigurationFederationWebServiceResponse(generic);
        }

        /// <summary>
        /// Null means only that the name did not match; it does not report what type the message
        /// actually is.
        /// </summary>
        public static TDM_NotificationFederationWebServiceRequest ToTDM_NotificationFederationWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationFederationWebServiceRequest")
            {
                return null;
            }

            return new TDM_NotificationFederationWebServiceRequest(generic);
        }

        /// <summary>
        /// A null MessageName compares unequal to the literal, so it gives null here rather than an
        /// exception.
        /// </summary>
        public static TDM_NotificationFederationWebServiceResponse ToTDM_NotificationFederationWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationFederationWebServiceResponse")
            {
                return null;
            }

            return new TDM_NotificationFederationWebServiceResponse(generic);
        }
    }
} // NationalInstruments.TDM.Processing.MessageLibrary

#pragma warning restore 1591
