/*
 * Converts a generic message-bus message into one of the typed message classes from the
 * audit-read, configuration and event-publisher namespaces imported above. Every method is an
 * extension on Skyline.MessageBus.GenericMessage. Each one compares the message's MessageName with
 * one exact literal, and only on a match passes the same generic message to the matching typed
 * constructor. On any other name it returns null instead of throwing. The methods share no state
 * and need no call order, so a receiver can try several on one incoming message and keep the first
 * non-null result.
 */
namespace MessageLibrary
{
	using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages;
	using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages;
	using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFEventPublisherMessages;
	using Skyline = NationalInstruments.Skyline;

    public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
    {
        /// <summary>
        /// Produces the typed response carrying processed data for a task execution, or null for
        /// any other name. For example, a message named "TDM_InformationAuditReadGetJobResponse"
        /// fails the check below and yields null here.
        /// </summary>
        public static TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse ToTDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            // For strings, != is an exact, case-sensitive ordinal comparison, so a name that
            // differs only in letter case or by a trailing space is rejected.
            if (generic.MessageName != "TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse")
            {
                // Null means "not this message type", and every converter here uses it that way;
                // callers must test for it before using the result.
                return null;
            }
            // The constructor runs only after the name check passes, so it is never reached with a
            // message of another kind from this method.
            return new TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse(generic);
        }

        /// <summary>
        /// Request half of the job-GUID-collection-for-batch pair. A message carrying the matching
        /// Response name returns null here, because the two literals differ in their final word.
        /// </summary>
        public static TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest ToTDM_InformationAuditReadGetJobGuidCollectionForBatchRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            // Called on a null GenericMessage reference, this property read throws
            // NullReferenceException, because an extension method runs even when its receiver is
            // null.
            if (generic.MessageName != "TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetJobGuidCollectionForBatchRequest(generic);
        }

        /// <summary>
        /// Response counterpart of the method above. The two literals are identical up to the
        /// Request/Response suffix, so each method accepts exactly one of them.
        /// </summary>
        public static TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse ToTDM_InformationAuditReadGetJobGuidCollectionForBatchResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetJobGuidCollectionForBatchResponse(generic);
        }

        /// <summary>
        /// Accepts only the exact job-request literal. A name that merely contains it, or extends
        /// it with more text, is unequal as a whole string and gives null.
        /// </summary>
        public static TDM_InformationAuditReadGetJobRequest ToTDM_InformationAuditReadGetJobRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetJobRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetJobRequest(generic);
        }

        /// <summary>
        /// Response for the single-job query. Each successful call builds a new wrapper, so two
        /// calls on the same generic message return two distinct objects.
        /// </summary>
        public static TDM_InformationAuditReadGetJobResponse ToTDM_InformationAuditReadGetJobResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetJobResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetJobResponse(generic);
        }

        /// <summary>
        /// Converts the request for the message collection belonging to a job. The name check is
        /// the only test, so message content is not inspected before construction.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForJobRequest ToTDM_InformationAuditReadGetMessageCollectionForJobRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForJobRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForJobRequest(generic);
        }

        /// <summary>
        /// Response side of the job message-collection exchange; a request-named message passed
        /// here comes back as null.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForJobResponse ToTDM_InformationAuditReadGetMessageCollectionForJobResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForJobResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForJobResponse(generic);
        }

        /// <summary>
        /// Plain batch request for a message collection. The message-type-filtered batch request
        /// further down is a separate literal, and this method returns null for it.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForBatchRequest ToTDM_InformationAuditReadGetMessageCollectionForBatchRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForBatchRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForBatchRequest(generic);
        }

        /// <summary>
        /// Accepts only the unfiltered batch response name, so a filtered-batch response falls
        /// through to null here.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForBatchResponse ToTDM_InformationAuditReadGetMessageCollectionForBatchResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForBatchResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForBatchResponse(generic);
        }

        /// <summary>
        /// Filtered variant of the batch message-collection request. Its literal inserts
        /// MessageTypeFiltered before Request, so the plain batch literal never matches it.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest ToTDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredRequest(generic);
        }

        /// <summary>
        /// Response to the filtered batch query, selected by the same exact-name rule as every
        /// converter in this class.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse ToTDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForBatchMessageTypeFilteredResponse(generic);
        }

        /// <summary>
        /// Request for the message collection of a task execution. A message named for the
        /// processed-data response at the top of the class returns null here, even though both
        /// concern task executions.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest ToTDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionRequest(generic);
        }

        /// <summary>
        /// Typed response for the task-execution message collection, built only when the generic
        /// message's name matches in full.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse ToTDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionResponse(generic);
        }

        /// <summary>
        /// Filtered form of the task-execution message-collection request; the unfiltered
        /// task-execution request literal does not match it.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest ToTDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest(generic);
        }

        /// <summary>
        /// Response to the filtered task-execution query. A null MessageName never equals the
        /// literal, so it leads to the null return.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse ToTDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(generic);
        }

        /// <summary>
        /// Environment message-collection request with StartEndTime in its name. Its literal is
        /// longer than the plain environment request below, and neither method accepts the other's
        /// name.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest ToTDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeRequest(generic);
        }

        /// <summary>
        /// Response paired with the start/end-time environment request, converted under the same
        /// exact-match rule.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse ToTDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForEnvironmentStartEndTimeResponse(generic);
        }

        /// <summary>
        /// Plain environment message-collection request. A message whose name includes StartEndTime
        /// belongs to the converter above and returns null here.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest ToTDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest(generic);
        }

        /// <summary>
        /// Response to the plain environment query; a request name, or the StartEndTime response
        /// name, yields null.
        /// </summary>
        public static TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse ToTDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetMessageCollectionForEnvironmentResponse(generic);
        }

        /// <summary>
        /// The only audit-read converter here whose type ends in RoutedMessage rather than Request
        /// or Response. It has no paired counterpart in this class and is checked the same way.
        /// </summary>
        public static TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage ToTDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage")
            {
                return null;
            }
            return new TDM_InformationAuditReadCancelTaskExecutionsForEnvironmentRoutedMessage(generic);
        }

        /// <summary>
        /// Request for task-execution counts grouped by processing status. The outcome-status
        /// request further down uses a different literal, so the two are never confused.
        /// </summary>
        public static TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest ToTDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest(generic);
        }

        /// <summary>
        /// Response carrying counts by processing status; an outcome-status response passed here
        /// gives null.
        /// </summary>
        public static TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse ToTDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse")
            {
                return null;
            }
            return new TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse(generic);
        }

		/// <summary>
		/// Request for counts grouped by outcome status. Its name differs from the
		/// processing-status request only in the word before Status, yet the whole-string
		/// comparison still separates them.
		/// </summary>
		public static TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest ToTDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest(
			this Skyline.MessageBus.GenericMessage generic)
		{
			if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest")
			{
				return null;
			}
			return new TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest(generic);
		}

		/// <summary>
		/// Response carrying counts by outcome status, the last audit-read converter before the
		/// event-publisher broadcasts.
		/// </summary>
		public static TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse ToTDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse(
			this Skyline.MessageBus.GenericMessage generic)
		{
			if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse")
			{
				return null;
			}
			return new TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse(generic);
		}

		/// <summary>
		/// First of seven event-publisher broadcast converters. Broadcasts come without a
		/// request/response pairing, so each literal has exactly one converter.
		/// </summary>
		public static TDM_DFEventPublisherPostIndexingNotificationBroadcast ToTDM_DFEventPublisherPostIndexingNotificationBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherPostIndexingNotificationBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherPostIndexingNotificationBroadcast(generic);
        }

        /// <summary>
        /// Broadcast sent after pre-processing. It is matched on its full name just like the
        /// indexing broadcast above.
        /// </summary>
        public static TDM_DFEventPublisherPostPreProcessingNotificationBroadcast ToTDM_DFEventPublisherPostPreProcessingNotificationBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherPostPreProcessingNotificationBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherPostPreProcessingNotificationBroadcast(generic);
        }

        /// <summary>
        /// Instance-started broadcast. Together with the next three converters it covers four
        /// separate instance lifecycle names, and each accepts only its own.
        /// </summary>
        public static TDM_DFEventPublisherInstanceStartedBroadcast ToTDM_DFEventPublisherInstanceStartedBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherInstanceStartedBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherInstanceStartedBroadcast(generic);
        }

        /// <summary>
        /// Instance-stopped broadcast. The stopped-because-of-error broadcast below is a longer
        /// literal, and this method returns null for it.
        /// </summary>
        public static TDM_DFEventPublisherInstanceStoppedBroadcast ToTDM_DFEventPublisherInstanceStoppedBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherInstanceStoppedBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherInstanceStoppedBroadcast(generic);
        }

        /// <summary>
        /// Error-stop broadcast, kept apart from the plain stopped broadcast above by the
        /// exact-name rule.
        /// </summary>
        public static TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast ToTDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast(generic);
        }

        /// <summary>
        /// Broadcast for an instance that could not start, distinct from the instance-started name
        /// above.
        /// </summary>
        public static TDM_DFEventPublisherInstanceCouldNotStartBroadcast ToTDM_DFEventPublisherInstanceCouldNotStartBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherInstanceCouldNotStartBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherInstanceCouldNotStartBroadcast(generic);
        }

        /// <summary>
        /// Special-task broadcast, the last event-publisher converter in this class.
        /// </summary>
        public static TDM_DFEventPublisherInstanceSpecialTaskBroadcast ToTDM_DFEventPublisherInstanceSpecialTaskBroadcast(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DFEventPublisherInstanceSpecialTaskBroadcast")
            {
                return null;
            }
            return new TDM_DFEventPublisherInstanceSpecialTaskBroadcast(generic);
        }

        /// <summary>
        /// Start of the configuration converters, which come in Get/Set Request/Response groups of
        /// four per setting. This one accepts the request to read the service's SQL connection.
        /// </summary>
        public static TDM_ConfigurationGetSqlConnectionForServiceRequest ToTDM_ConfigurationGetSqlConnectionForServiceRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetSqlConnectionForServiceRequest")
            {
                return null;
            }
            return new TDM_ConfigurationGetSqlConnectionForServiceRequest(generic);
        }

        /// <summary>
        /// Response to the SQL connection read. A Set-named message carries a different literal and
        /// yields null.
        /// </summary>
        public static TDM_ConfigurationGetSqlConnectionForServiceResponse ToTDM_ConfigurationGetSqlConnectionForServiceResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetSqlConnectionForServiceResponse")
            {
                return null;
            }
            return new TDM_ConfigurationGetSqlConnectionForServiceResponse(generic);
        }

        /// <summary>
        /// Request to change the service's SQL connection. Its name differs from the read request
        /// only in Set versus Get.
        /// </summary>
        public static TDM_ConfigurationSetSqlConnectionForServiceRequest ToTDM_ConfigurationSetSqlConnectionForServiceRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetSqlConnectionForServiceRequest")
            {
                return null;
            }
            return new TDM_ConfigurationSetSqlConnectionForServiceRequest(generic);
        }

        /// <summary>
        /// Response to the SQL connection change, completing that group of four converters.
        /// </summary>
        public static TDM_ConfigurationSetSqlConnectionForServiceResponse ToTDM_ConfigurationSetSqlConnectionForServiceResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetSqlConnectionForServiceResponse")
            {
                return null;
            }
            return new TDM_ConfigurationSetSqlConnectionForServiceResponse(generic);
        }

        /// <summary>
        /// Request to read the Nodeworker count, the start of the second configuration group.
        /// </summary>
        public static TDM_ConfigurationGetNumberOfNodeworkerRequest ToTDM_ConfigurationGetNumberOfNodeworkerRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetNumberOfNodeworkerRequest")
            {
                return null;
            }
            return new TDM_ConfigurationGetNumberOfNodeworkerRequest(generic);
        }

        /// <summary>
        /// Response holding the Nodeworker count, returned only for that exact name.
        /// </summary>
        public static TDM_ConfigurationGetNumberOfNodeworkerResponse ToTDM_ConfigurationGetNumberOfNodeworkerResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetNumberOfNodeworkerResponse")
            {
                return null;
            }
            return new TDM_ConfigurationGetNumberOfNodeworkerResponse(generic);
        }

        /// <summary>
        /// Request to change the Nodeworker count. A Get-named request passed here returns null.
        /// </summary>
        public static TDM_ConfigurationSetNumberOfNodeworkerRequest ToTDM_ConfigurationSetNumberOfNodeworkerRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetNumberOfNodeworkerRequest")
            {
                return null;
            }
            return new TDM_ConfigurationSetNumberOfNodeworkerRequest(generic);
        }

        /// <summary>
        /// Response to the Nodeworker change, ending that group of four converters.
        /// </summary>
        public static TDM_ConfigurationSetNumberOfNodeworkerResponse ToTDM_ConfigurationSetNumberOfNodeworkerResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetNumberOfNodeworkerResponse")
            {
                return null;
            }
            return new TDM_ConfigurationSetNumberOfNodeworkerResponse(generic);
        }

        /// <summary>
        /// Request to read the HealthCare check interval; InSec is part of the literal and must be
        /// present for a match.
        /// </summary>
        public static TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest ToTDM_ConfigurationGetHealthCareCheckIntervalInSecRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest")
            {
                return null;
            }
            return new TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest(generic);
        }

        /// <summary>
        /// Response with the HealthCare check interval, accepted only under its full name.
        /// </summary>
        public static TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse ToTDM_ConfigurationGetHealthCareCheckIntervalInSecResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse")
            {
                return null;
            }
            return new TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse(generic);
        }

        /// <summary>
        /// Request to set the HealthCare check interval, kept apart from the Get request above by
        /// its name.
        /// </summary>
        public static TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest ToTDM_ConfigurationSetHealthCareCheckIntervalInSecRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest")
            {
                return null;
            }
            return new TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest(generic);
        }

        /// <summary>
        /// Response to the HealthCare interval change, closing that configuration group.
        /// </summary>
        public static TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse ToTDM_ConfigurationSetHealthCareCheckIntervalInSecResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse")
            {
                return null;
            }
            return new TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse(generic);
        }

        /// <summary>
        /// Request to read the system throughput reporting interval, the fourth Get/Set group.
        /// </summary>
        public static TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest ToTDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest")
            {
                return null;
            }
            return new TDM_ConfigurationGetSystemThroughputReportingIntervalInSecRequest(generic);
        }

        /// <summary>
        /// Response carrying the throughput reporting interval, built only on a full-name match.
        /// </summary>
        public static TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse ToTDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse")
            {
                return null;
            }
            return new TDM_ConfigurationGetSystemThroughputReportingIntervalInSecResponse(generic);
        }

        /// <summary>
        /// Request to set the throughput reporting interval; a response with the same setting name
        /// returns null here.
        /// </summary>
        public static TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest ToTDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest")
            {
                return null;
            }
            return new TDM_ConfigurationSetSystemThroughputReportingIntervalInSecRequest(generic);
        }

        /// <summary>
        /// Response to the throughput interval change, the last member of that group.
        /// </summary>
        public static TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse ToTDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse")
            {
                return null;
            }
            return new TDM_ConfigurationSetSystemThroughputReportingIntervalInSecResponse(generic);
        }


        /// <summary>
        /// Request to read the logging file size in MB. It is the only logging converter in this
        /// class, and it handles just the request name.
        /// </summary>
        public static TDM_ConfigurationGetLoggingFileSizeMBRequest ToTDM_ConfigurationGetLoggingFileSizeMBRequest(
            this Skyline.MessageBus.GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationGetLoggingFileSizeMBRequest")
            {
                return null;
            }
            return new TDM_ConfigurationGetLoggingFileSizeMBRequest(generic);
        }
    }
}
