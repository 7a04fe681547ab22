using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
  /// <summary>
  /// Extension methods to translate to message objects
  /// </summary>
  public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
  {



   /// <summary>
   /// Translate GenericMessage to TDM_NodeAgentRouterFederationWebServiceRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterFederationWebServiceRequest ToTDM_NodeAgentRouterFederationWebServiceRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The name check uses C# string inequality, which is ordinal and case-sensitive, so a name
     // differing only in letter case is rejected. Because this is an extension method, calling it
     // on a null reference still enters the body, and reading MessageName then throws
     // NullReferenceException rather than returning null.
     if (generic.MessageName != "TDM_NodeAgentRouterFederationWebServiceRequest")
     {
      // A null result means only that the name did not match, so callers must check it before use.
      // This lets a handler try several To... methods on one message and take the first non-null
      // result.
      return null;
     }

     // The whole generic message goes to the typed constructor, which reads its fields. Only the
     // name has been checked, so any failure from a malformed body comes from that constructor,
     // not from this helper.
     return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterFederationWebServiceRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NodeAgentRouterFederationWebServiceResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterFederationWebServiceResponse ToTDM_NodeAgentRouterFederationWebServiceResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The literal must equal the type name exactly. Renaming the type without changing this
     // string makes every incoming message of that kind translate to null.
     if (generic.MessageName != "TDM_NodeAgentRouterFederationWebServiceResponse")
     {
      return null;
     }

     // The request and response types share a prefix but have separate names, so a request never
     // translates as a response.
     return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterFederationWebServiceResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationSubscribeRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationSubscribeRequest ToTDM_NotificationSubscribeRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // This is an exact match, not a prefix test, so "TDM_NotificationSubscribeRequest" does not
     // match the similarly named status or unsubscribe messages.
     if (generic.MessageName != "TDM_NotificationSubscribeRequest")
     {
      return null;
     }

     // The constructor runs only after the name check passes, so it can assume the message has
     // this type's layout.
     return new TDM_NotificationMessages.TDM_NotificationSubscribeRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationSubscribeResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationSubscribeResponse ToTDM_NotificationSubscribeResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // A response passed to the request helper above gets null, and the reverse also holds.
     // Callers must choose the helper that matches the direction of the message.
     if (generic.MessageName != "TDM_NotificationSubscribeResponse")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationSubscribeResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationUnsubscribeRoutedMessage
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationUnsubscribeRoutedMessage ToTDM_NotificationUnsubscribeRoutedMessage(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Routed and broadcast unsubscribe messages have different names, and each one converts only
     // through its own helper.
     if (generic.MessageName != "TDM_NotificationUnsubscribeRoutedMessage")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationUnsubscribeRoutedMessage(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationSubscribedBroadcast
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationSubscribedBroadcast ToTDM_NotificationSubscribedBroadcast(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // An empty or null MessageName never equals this literal, so it produces null here instead of
     // an exception.
     if (generic.MessageName != "TDM_NotificationSubscribedBroadcast")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationSubscribedBroadcast(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationUnsubscribedBroadcast
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationUnsubscribedBroadcast ToTDM_NotificationUnsubscribedBroadcast(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Unsubscribed and subscribed broadcasts differ only by the "Un" in their names. The exact
     // comparison keeps them apart.
     if (generic.MessageName != "TDM_NotificationUnsubscribedBroadcast")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationUnsubscribedBroadcast(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationSubscriptionStatusRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationSubscriptionStatusRequest ToTDM_NotificationSubscriptionStatusRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // A status request is separate from a subscribe request even though both contain "Subscri",
     // because the comparison covers the whole string.
     if (generic.MessageName != "TDM_NotificationSubscriptionStatusRequest")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationSubscriptionStatusRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationSubscriptionStatusResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationSubscriptionStatusResponse ToTDM_NotificationSubscriptionStatusResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_NotificationSubscriptionStatusResponse")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationSubscriptionStatusResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationPublishNotificationRoutedMessage
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationPublishNotificationRoutedMessage ToTDM_NotificationPublishNotificationRoutedMessage(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The literal must stay in step with the name the publisher sets. A mismatch fails silently
     // as null and raises no error.
     if (generic.MessageName != "TDM_NotificationPublishNotificationRoutedMessage")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationPublishNotificationRoutedMessage(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_NotificationWebSocketCommunicatorRoutedMessage
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_NotificationMessages.TDM_NotificationWebSocketCommunicatorRoutedMessage ToTDM_NotificationWebSocketCommunicatorRoutedMessage(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // As with the other helpers, a name mismatch is not an error case: it returns null and raises
     // no exception.
     if (generic.MessageName != "TDM_NotificationWebSocketCommunicatorRoutedMessage")
     {
      return null;
     }

     return new TDM_NotificationMessages.TDM_NotificationWebSocketCommunicatorRoutedMessage(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskRequest ToTDM_ASNodeAgentServiceStartManualTaskRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The plain start request and its WithFilePath, WithASAMODS, WithCustomInput and
     // WithDataSource variants each have their own names. This exact test matches only the plain
     // one.
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskResponse ToTDM_ASNodeAgentServiceStartManualTaskResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest ToTDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // A WithFilePath message does not match the plain start-task helper, so callers must try this
     // helper for it.
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse ToTDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest ToTDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The "ASAMODS" spelling is part of the wire name and must match character for character,
     // including case.
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse ToTDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest ToTDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // An exact match keeps the custom-input variant from being taken for the plain start request.
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse ToTDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest ToTDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Only the data-source variant passes this check, and every other start-task name returns
     // null.
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse ToTDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionListRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionListRequest ToTDM_ASNodeAgentServiceGetTaskExecutionListRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The execution list request and the GUID list request are different messages, and their
     // names differ only by "Guid".
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionListRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionListRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionListResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionListResponse ToTDM_ASNodeAgentServiceGetTaskExecutionListResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionListResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionListResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest ToTDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The GUID list request is matched on its full name and does not overlap with the plain list
     // request.
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse ToTDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionRequest ToTDM_ASNodeAgentServiceGetTaskExecutionRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // The single-execution request name is a prefix of the list, result, notification and
     // processed-data names. An exact comparison is needed so those longer names do not match
     // here.
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionResponse ToTDM_ASNodeAgentServiceGetTaskExecutionResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest ToTDM_ASNodeAgentServiceGetTaskExecutionResultListRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Result list, notification list and processed data each have their own request name checked
     // here.
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse ToTDM_ASNodeAgentServiceGetTaskExecutionResultListResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest ToTDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse ToTDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest ToTDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Processed-data requests are matched only by this exact name.
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse ToTDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceCancelTaskExecutionRequest
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceCancelTaskExecutionRequest ToTDM_ASNodeAgentServiceCancelTaskExecutionRequest(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     // Cancel requests and responses are checked the same way, and a mismatch returns null.
     if (generic.MessageName != "TDM_ASNodeAgentServiceCancelTaskExecutionRequest")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceCancelTaskExecutionRequest(generic);
   }


   /// <summary>
   /// Translate GenericMessage to TDM_ASNodeAgentServiceCancelTaskExecutionResponse
   /// </summary>
   /// <param name="generic">generic message to translate</param>
   /// <returns>translated instance</returns>
   public static TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceCancelTaskExecutionResponse ToTDM_ASNodeAgentServiceCancelTaskExecutionResponse(this NationalInstruments.Skyline.MessageBus.GenericMessage generic)
   {
     if (generic.MessageName != "TDM_ASNodeAgentServiceCancelTaskExecutionResponse")
     {
      return null;
     }

     return new TDM_ASNodeAgentServiceMessages.TDM_ASNodeAgentServiceCancelTaskExecutionResponse(generic);
   }


  }
}
