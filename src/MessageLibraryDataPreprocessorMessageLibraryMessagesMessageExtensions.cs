/*
 * Converts a GenericMessage into one of six typed preprocessor messages, which are request and
 * response pairs for the node-agent, configuration and notification services. Each extension
 * method compares MessageName with the exact name of its own type. On any difference it returns
 * null; otherwise it constructs the typed message from the generic one. Because a non-matching
 * call is harmless, callers can test conversions in turn; the methods share no state and need no
 * call order.
 */
#pragma warning disable 1591

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;

    public static class MessageLibraryDataPreprocessorMessageLibraryMessagesMessageExtensions
    {
        /// <summary>
        /// A null generic throws NullReferenceException at the MessageName check, since an
        /// extension call does not guard its receiver.
        /// </summary>
        public static TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest ToTDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            // The != test is ordinal and case-sensitive, so
            // "TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest" matches while the same
            // text in different letter case does not; a null name returns null.
            if (generic.MessageName != "TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest")
            {
                return null;
            }

            return new TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest(generic);
        }

        public static TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse ToTDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse")
            {
                return null;
            }

            return new TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse(generic);
        }

        public static TDM_ConfigurationDataPreprocessorWebServiceRequest ToTDM_ConfigurationDataPreprocessorWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDataPreprocessorWebServiceRequest")
            {
                return null;
            }

            return new TDM_ConfigurationDataPreprocessorWebServiceRequest(generic);
        }

        public static TDM_ConfigurationDataPreprocessorWebServiceResponse ToTDM_ConfigurationDataPreprocessorWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDataPreprocessorWebServiceResponse")
            {
                return null;
            }

            return new TDM_ConfigurationDataPreprocessorWebServiceResponse(generic);
        }

        /// <summary>
        /// Callers get null, not an exception, when the message is some other type, so the result
        /// must be checked before use.
        /// </summary>
        public static TDM_NotificationDataPreprocessorWebServiceRequest ToTDM_NotificationDataPreprocessorWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationDataPreprocessorWebServiceRequest")
            {
                return null;
            }

            return new TDM_NotificationDataPreprocessorWebServiceRequest(generic);
        }

        /// <summary>
        /// Example: passing a message named with the Request suffix returns null here.
        /// </summary>
        public static TDM_NotificationDataPreprocessorWebServiceResponse ToTDM_NotificationDataPreprocessorWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationDataPreprocessorWebServiceResponse")
            {
                return null;
            }

            return new TDM_NotificationDataPreprocessorWebServiceResponse(generic);
        }
    }
} // NationalInstruments.TDM.Processing.MessageLibrary

#pragma warning restore 1591
