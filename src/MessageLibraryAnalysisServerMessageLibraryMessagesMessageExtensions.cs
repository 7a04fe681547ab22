#pragma warning disable 1591

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
    using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;

    public static class MessageLibraryAnalysisServerMessageLibraryMessagesMessageExtensions
    {
        /// <summary>
        /// Calling this on a null reference throws a NullReferenceException when MessageName is
        /// read, because an extension method still runs when its receiver is null.
        /// </summary>
        public static TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest ToTDM_ASNodeAgentServiceAnalysisServerWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            // String != is ordinal and case-sensitive, so a name that differs only in letter case,
            // or a null name, also yields null.
            if (generic.MessageName != "TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest")
            {
                return null;
            }

            return new TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest(generic);
        }

        public static TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse ToTDM_ASNodeAgentServiceAnalysisServerWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse")
            {
                return null;
            }

            return new TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse(generic);
        }

        public static TDM_ConfigurationAnalysisServerWebServiceRequest ToTDM_ConfigurationAnalysisServerWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationAnalysisServerWebServiceRequest")
            {
                return null;
            }

            return new TDM_ConfigurationAnalysisServerWebServiceRequest(generic);
        }

        public static TDM_ConfigurationAnalysisServerWebServiceResponse ToTDM_ConfigurationAnalysisServerWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationAnalysisServerWebServiceResponse")
            {
                return null;
            }

            return new TDM_ConfigurationAnalysisServerWebServiceResponse(generic);
        }

        public static TDM_NotificationAnalysisServerWebServiceRequest ToTDM_NotificationAnalysisServerWebServiceRequest(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationAnalysisServerWebServiceRequest")
            {
                return null;
            }

            return new TDM_NotificationAnalysisServerWebServiceRequest(generic);
        }

        /// <summary>
        /// Null means "not this type" rather than an error, so callers must test the result before
        /// using it.
        /// </summary>
        public static TDM_NotificationAnalysisServerWebServiceResponse ToTDM_NotificationAnalysisServerWebServiceResponse(this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_NotificationAnalysisServerWebServiceResponse")
            {
                return null;
            }

            return new TDM_NotificationAnalysisServerWebServiceResponse(generic);
        }
    }
} // NationalInstruments.TDM.Processing.MessageLibrary

#pragma warning restore 1591
