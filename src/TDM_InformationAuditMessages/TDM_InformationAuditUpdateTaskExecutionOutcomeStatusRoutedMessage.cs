using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;

// Message for events to updating Information Audit about a executing task

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Message type named TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage
    /// Release version: 20.1.0.7875
    ///
    /// Updates the only LAST entry in TaskExecutionEvent table. Only the Outcome Status property is updated.
    /// </summary>
    [Message(Name = Name)]
    public partial class TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage : RoutedMessage
    {
        /// <summary>
        /// Registered wire name; receivers dispatch on it.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage";
        /// <summary>
        /// Same routing parameter as the other write messages.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Standard constructor
        ///
        /// Constructs a new message from a generic message without the .NET hint available.
        /// </summary>
        /// <param name="message">Generic message object</param>
        public TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage(GenericMessage message) 
            : base(message)
        { }

        /// <summary>
        /// This is custom header.
        /// </summary>
        [JsonIgnore]          
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// The messages refers to which row to update.
        /// </summary>
        [JsonIgnore]          
        public GuidString CorrelationGuid
        {
            get
            {
                // Selects which task execution row gets the new outcome status.
                return MessageBody.CorrelationGuid;
            }
            set
            {
                MessageBody.CorrelationGuid = value;
            }
        }

        /// <summary>
        /// Outcome Status is a database table column.
        /// This message tells the module what to change the value to
        /// </summary>
        [JsonIgnore]          
        public IAOutcomeStatus NewStatus
        {
            get
            {
                // Holds an outcome status, unlike the processing-status message whose NewStatus
                // has a different type.
                return MessageBody.NewStatus;
            }
            set
            {
                MessageBody.NewStatus = value;
            }
        }

    }
}
