/*
 * Turns a message-bus GenericMessage into the matching typed message for the resource manager,
 * diagnostics and AS batch producer message sets. Each extension method compares the generic
 * message's name with one exact string. Only on a match does it hand the generic message to that
 * typed class's constructor; on any other name it returns null instead of throwing. The methods
 * keep no state of their own and need no call order, so a receiver can try several converters in
 * turn and use the first non-null result.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerMessages;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
 public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
 {
/// <summary>
/// Acts like a checked cast. The typed result is non-null only when the name matches, so callers
/// should test for null before reading typed fields. On null, they can pass the same generic
/// message to other converters.
/// </summary>
public static TDM_ResourceManagerGetJobFilePartResponse ToTDM_ResourceManagerGetJobFilePartResponse(this GenericMessage generic)
{
  // String != is ordinal and case-sensitive, so "tdm_ResourceManagerGetJobFilePartResponse" or a
  // name with a trailing space yields null. A null MessageName also differs from the literal, so
  // it yields null here rather than failing.
  if (generic.MessageName != "TDM_ResourceManagerGetJobFilePartResponse") return null;
  // This line runs only after the name check, so the typed constructor only receives a generic
  // message whose name matches the type being built. How the payload is read is left to that
  // constructor.
  return new TDM_ResourceManagerGetJobFilePartResponse(generic);
}

/// <summary>
/// The name must match in full, including the Request or Response suffix. A message named
/// TDM_ResourceManagerGetBatchCollectionResponse returns null here and is accepted only by the
/// converter below.
/// </summary>
public static TDM_ResourceManagerGetBatchCollectionRequest ToTDM_ResourceManagerGetBatchCollectionRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerGetBatchCollectionRequest") return null;
  return new TDM_ResourceManagerGetBatchCollectionRequest(generic);
}

public static TDM_ResourceManagerGetBatchCollectionResponse ToTDM_ResourceManagerGetBatchCollectionResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerGetBatchCollectionResponse") return null;
  return new TDM_ResourceManagerGetBatchCollectionResponse(generic);
}

public static TDM_ResourceManagerGetBatchRequest ToTDM_ResourceManagerGetBatchRequest(this GenericMessage generic)
{
  // This is exact equality, not a prefix test. TDM_ResourceManagerGetBatchNoThrowRequest and
  // TDM_ResourceManagerGetBatchByNameRequest both begin with TDM_ResourceManagerGetBatch, yet both
  // fail this check and return null.
  if (generic.MessageName != "TDM_ResourceManagerGetBatchRequest") return null;
  return new TDM_ResourceManagerGetBatchRequest(generic);
}

public static TDM_ResourceManagerGetBatchResponse ToTDM_ResourceManagerGetBatchResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerGetBatchResponse") return null;
  return new TDM_ResourceManagerGetBatchResponse(generic);
}

/// <summary>
/// The NoThrow request has a name of its own. A caller handling both GetBatch forms must therefore
/// try this converter and the plain GetBatch converter separately, and whichever returns non-null
/// tells which form arrived.
/// </summary>
public static TDM_ResourceManagerGetBatchNoThrowRequest ToTDM_ResourceManagerGetBatchNoThrowRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerGetBatchNoThrowRequest") return null;
  return new TDM_ResourceManagerGetBatchNoThrowRequest(generic);
}

public static TDM_ResourceManagerGetBatchNoThrowResponse ToTDM_ResourceManagerGetBatchNoThrowResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerGetBatchNoThrowResponse") return null;
  return new TDM_ResourceManagerGetBatchNoThrowResponse(generic);
}

public static TDM_ResourceManagerGetBatchByNameRequest ToTDM_ResourceManagerGetBatchByNameRequest(this GenericMessage generic)
{
  // Traced case: a message named TDM_ResourceManagerGetBatchByNameRequest fails the GetBatch and
  // GetBatchNoThrow request checks above. It passes this one and is wrapped in a
  // TDM_ResourceManagerGetBatchByNameRequest.
  if (generic.MessageName != "TDM_ResourceManagerGetBatchByNameRequest") return null;
  return new TDM_ResourceManagerGetBatchByNameRequest(generic);
}

public static TDM_ResourceManagerGetBatchByNameResponse ToTDM_ResourceManagerGetBatchByNameResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerGetBatchByNameResponse") return null;
  return new TDM_ResourceManagerGetBatchByNameResponse(generic);
}

public static TDM_ResourceManagerAddBatchRequest ToTDM_ResourceManagerAddBatchRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerAddBatchRequest") return null;
  return new TDM_ResourceManagerAddBatchRequest(generic);
}

public static TDM_ResourceManagerAddBatchResponse ToTDM_ResourceManagerAddBatchResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerAddBatchResponse") return null;
  return new TDM_ResourceManagerAddBatchResponse(generic);
}

public static TDM_ResourceManagerDeleteBatchRequest ToTDM_ResourceManagerDeleteBatchRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerDeleteBatchRequest") return null;
  return new TDM_ResourceManagerDeleteBatchRequest(generic);
}

public static TDM_ResourceManagerDeleteBatchResponse ToTDM_ResourceManagerDeleteBatchResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerDeleteBatchResponse") return null;
  return new TDM_ResourceManagerDeleteBatchResponse(generic);
}

/// <summary>
/// Delete and DeleteNoThrow requests are told apart only by their exact names. If the sender's name
/// differs in any character, this converter returns null and no error is raised.
/// </summary>
public static TDM_ResourceManagerDeleteBatchNoThrowRequest ToTDM_ResourceManagerDeleteBatchNoThrowRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerDeleteBatchNoThrowRequest") return null;
  return new TDM_ResourceManagerDeleteBatchNoThrowRequest(generic);
}

public static TDM_ResourceManagerDeleteBatchNoThrowResponse ToTDM_ResourceManagerDeleteBatchNoThrowResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerDeleteBatchNoThrowResponse") return null;
  return new TDM_ResourceManagerDeleteBatchNoThrowResponse(generic);
}

/// <summary>
/// Each converter tests its own literal, and no shared table of names is kept here. Supporting
/// another message kind therefore means adding another method with that kind's exact name.
/// </summary>
public static TDM_ResourceManagerRegisterNodeWorkerRequest ToTDM_ResourceManagerRegisterNodeWorkerRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerRegisterNodeWorkerRequest") return null;
  return new TDM_ResourceManagerRegisterNodeWorkerRequest(generic);
}

public static TDM_ResourceManagerRegisterNodeWorkerResponse ToTDM_ResourceManagerRegisterNodeWorkerResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerRegisterNodeWorkerResponse") return null;
  return new TDM_ResourceManagerRegisterNodeWorkerResponse(generic);
}

/// <summary>
/// The converters hold no fields. Calling this on a message that another converter already turned
/// down changes nothing beyond the returned object.
/// </summary>
public static TDM_ResourceManagerResetStoreRequest ToTDM_ResourceManagerResetStoreRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerResetStoreRequest") return null;
  return new TDM_ResourceManagerResetStoreRequest(generic);
}

public static TDM_ResourceManagerResetStoreResponse ToTDM_ResourceManagerResetStoreResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ResourceManagerResetStoreResponse") return null;
  return new TDM_ResourceManagerResetStoreResponse(generic);
}

/// <summary>
/// The diagnostics converters follow the same rule with their own TDM_Diagnostics names. A
/// resource-manager message passed to any of them never matches and returns null.
/// </summary>
public static TDM_DiagnosticsPingRequest ToTDM_DiagnosticsPingRequest(this GenericMessage generic)
{
  // Example: a message named TDM_DiagnosticsPingResponse reaches this check and differs from
  // TDM_DiagnosticsPingRequest in its last word, so it returns null. ToTDM_DiagnosticsPingResponse
  // below is the one that accepts it.
  if (generic.MessageName != "TDM_DiagnosticsPingRequest") return null;
  return new TDM_DiagnosticsPingRequest(generic);
}

public static TDM_DiagnosticsPingResponse ToTDM_DiagnosticsPingResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsPingResponse") return null;
  return new TDM_DiagnosticsPingResponse(generic);
}

public static TDM_DiagnosticsCreateDiagnosticFileRequest ToTDM_DiagnosticsCreateDiagnosticFileRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsCreateDiagnosticFileRequest") return null;
  return new TDM_DiagnosticsCreateDiagnosticFileRequest(generic);
}

public static TDM_DiagnosticsCreateDiagnosticFileResponse ToTDM_DiagnosticsCreateDiagnosticFileResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsCreateDiagnosticFileResponse") return null;
  return new TDM_DiagnosticsCreateDiagnosticFileResponse(generic);
}

public static TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest ToTDM_DiagnosticsGetDiagnosticFileCreationStatusRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest") return null;
  return new TDM_DiagnosticsGetDiagnosticFileCreationStatusRequest(generic);
}

public static TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse ToTDM_DiagnosticsGetDiagnosticFileCreationStatusResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse") return null;
  return new TDM_DiagnosticsGetDiagnosticFileCreationStatusResponse(generic);
}

/// <summary>
/// A null result here only means the name differed. It says nothing about the contents of the
/// message, which are read only if the typed constructor is reached.
/// </summary>
public static TDM_DiagnosticsGetDiagnosticFilePartRequest ToTDM_DiagnosticsGetDiagnosticFilePartRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetDiagnosticFilePartRequest") return null;
  return new TDM_DiagnosticsGetDiagnosticFilePartRequest(generic);
}

public static TDM_DiagnosticsGetDiagnosticFilePartResponse ToTDM_DiagnosticsGetDiagnosticFilePartResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetDiagnosticFilePartResponse") return null;
  return new TDM_DiagnosticsGetDiagnosticFilePartResponse(generic);
}

public static TDM_DiagnosticsDeleteDiagnosticFileRequest ToTDM_DiagnosticsDeleteDiagnosticFileRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsDeleteDiagnosticFileRequest") return null;
  return new TDM_DiagnosticsDeleteDiagnosticFileRequest(generic);
}

public static TDM_DiagnosticsDeleteDiagnosticFileResponse ToTDM_DiagnosticsDeleteDiagnosticFileResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsDeleteDiagnosticFileResponse") return null;
  return new TDM_DiagnosticsDeleteDiagnosticFileResponse(generic);
}

public static TDM_DiagnosticsClearLogFilesRequest ToTDM_DiagnosticsClearLogFilesRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsClearLogFilesRequest") return null;
  return new TDM_DiagnosticsClearLogFilesRequest(generic);
}

public static TDM_DiagnosticsClearLogFilesResponse ToTDM_DiagnosticsClearLogFilesResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsClearLogFilesResponse") return null;
  return new TDM_DiagnosticsClearLogFilesResponse(generic);
}

public static TDM_DiagnosticsGetLogFilesSizeRequest ToTDM_DiagnosticsGetLogFilesSizeRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetLogFilesSizeRequest") return null;
  return new TDM_DiagnosticsGetLogFilesSizeRequest(generic);
}

public static TDM_DiagnosticsGetLogFilesSizeResponse ToTDM_DiagnosticsGetLogFilesSizeResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetLogFilesSizeResponse") return null;
  return new TDM_DiagnosticsGetLogFilesSizeResponse(generic);
}

public static TDM_DiagnosticsGetLoggingConfigurationsRequest ToTDM_DiagnosticsGetLoggingConfigurationsRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetLoggingConfigurationsRequest") return null;
  return new TDM_DiagnosticsGetLoggingConfigurationsRequest(generic);
}

public static TDM_DiagnosticsGetLoggingConfigurationsResponse ToTDM_DiagnosticsGetLoggingConfigurationsResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetLoggingConfigurationsResponse") return null;
  return new TDM_DiagnosticsGetLoggingConfigurationsResponse(generic);
}

/// <summary>
/// Upload, activate, get-active and delete configuration messages each carry distinct names. A
/// message meant for one of these steps is never converted by the converter of another.
/// </summary>
public static TDM_DiagnosticsUploadLoggingConfigurationRequest ToTDM_DiagnosticsUploadLoggingConfigurationRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsUploadLoggingConfigurationRequest") return null;
  return new TDM_DiagnosticsUploadLoggingConfigurationRequest(generic);
}

public static TDM_DiagnosticsUploadLoggingConfigurationResponse ToTDM_DiagnosticsUploadLoggingConfigurationResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsUploadLoggingConfigurationResponse") return null;
  return new TDM_DiagnosticsUploadLoggingConfigurationResponse(generic);
}

public static TDM_DiagnosticsActivateLoggingConfigurationRequest ToTDM_DiagnosticsActivateLoggingConfigurationRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsActivateLoggingConfigurationRequest") return null;
  return new TDM_DiagnosticsActivateLoggingConfigurationRequest(generic);
}

public static TDM_DiagnosticsActivateLoggingConfigurationResponse ToTDM_DiagnosticsActivateLoggingConfigurationResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsActivateLoggingConfigurationResponse") return null;
  return new TDM_DiagnosticsActivateLoggingConfigurationResponse(generic);
}

public static TDM_DiagnosticsGetActiveLoggingConfigurationRequest ToTDM_DiagnosticsGetActiveLoggingConfigurationRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetActiveLoggingConfigurationRequest") return null;
  return new TDM_DiagnosticsGetActiveLoggingConfigurationRequest(generic);
}

public static TDM_DiagnosticsGetActiveLoggingConfigurationResponse ToTDM_DiagnosticsGetActiveLoggingConfigurationResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetActiveLoggingConfigurationResponse") return null;
  return new TDM_DiagnosticsGetActiveLoggingConfigurationResponse(generic);
}

public static TDM_DiagnosticsDeleteLoggingConfigurationRequest ToTDM_DiagnosticsDeleteLoggingConfigurationRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsDeleteLoggingConfigurationRequest") return null;
  return new TDM_DiagnosticsDeleteLoggingConfigurationRequest(generic);
}

public static TDM_DiagnosticsDeleteLoggingConfigurationResponse ToTDM_DiagnosticsDeleteLoggingConfigurationResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsDeleteLoggingConfigurationResponse") return null;
  return new TDM_DiagnosticsDeleteLoggingConfigurationResponse(generic);
}

/// <summary>
/// Response converters apply the same test as request converters. They do not check that a response
/// answers any earlier request, only that its name matches.
/// </summary>
public static TDM_DiagnosticsGetPerformanceCountersRequest ToTDM_DiagnosticsGetPerformanceCountersRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetPerformanceCountersRequest") return null;
  return new TDM_DiagnosticsGetPerformanceCountersRequest(generic);
}

public static TDM_DiagnosticsGetPerformanceCountersResponse ToTDM_DiagnosticsGetPerformanceCountersResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetPerformanceCountersResponse") return null;
  return new TDM_DiagnosticsGetPerformanceCountersResponse(generic);
}

public static TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest ToTDM_DiagnosticsGetTdmDatabaseServiceRunningRequest(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest") return null;
  return new TDM_DiagnosticsGetTdmDatabaseServiceRunningRequest(generic);
}

public static TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse ToTDM_DiagnosticsGetTdmDatabaseServiceRunningResponse(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse") return null;
  return new TDM_DiagnosticsGetTdmDatabaseServiceRunningResponse(generic);
}

/// <summary>
/// Routed messages are converted like requests and responses: the decision rests only on
/// MessageName, with no other property of the generic message consulted.
/// </summary>
public static TDM_ASBatchProducerProcessProcedureRoutedMessage ToTDM_ASBatchProducerProcessProcedureRoutedMessage(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ASBatchProducerProcessProcedureRoutedMessage") return null;
  return new TDM_ASBatchProducerProcessProcedureRoutedMessage(generic);
}

public static TDM_ASBatchProducerCancelTaskExecutionRoutedMessage ToTDM_ASBatchProducerCancelTaskExecutionRoutedMessage(this GenericMessage generic)
{
  // The routed and broadcast forms of CancelTaskExecution have different names. A
  // TDM_ASBatchProducerCancelTaskExecutionBroadcast passed here returns null and must go through
  // the broadcast converter just below.
  if (generic.MessageName != "TDM_ASBatchProducerCancelTaskExecutionRoutedMessage") return null;
  return new TDM_ASBatchProducerCancelTaskExecutionRoutedMessage(generic);
}

public static TDM_ASBatchProducerCancelTaskExecutionBroadcast ToTDM_ASBatchProducerCancelTaskExecutionBroadcast(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ASBatchProducerCancelTaskExecutionBroadcast") return null;
  return new TDM_ASBatchProducerCancelTaskExecutionBroadcast(generic);
}

/// <summary>
/// Broadcast converters also return null on mismatch, so a listener can try them one after another
/// and stop at the first non-null result.
/// </summary>
public static TDM_ASBatchProducerThroughputEnabledBroadcast ToTDM_ASBatchProducerThroughputEnabledBroadcast(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ASBatchProducerThroughputEnabledBroadcast") return null;
  return new TDM_ASBatchProducerThroughputEnabledBroadcast(generic);
}

public static TDM_ASBatchProducerInstanceSettingsChangedBroadcast ToTDM_ASBatchProducerInstanceSettingsChangedBroadcast(this GenericMessage generic)
{
  if (generic.MessageName != "TDM_ASBatchProducerInstanceSettingsChangedBroadcast") return null;
  return new TDM_ASBatchProducerInstanceSettingsChangedBroadcast(generic);
}

public static TDM_ASBatchProducerInstanceStatusChangedBroadcast ToTDM_ASBatchProducerInstanceStatusChangedBroadcast(this GenericMessage generic)
{
  // If a generic message fails this check and every check above, no typed object is produced by
  // these methods. The caller is left with only the generic message.
  if (generic.MessageName != "TDM_ASBatchProducerInstanceStatusChangedBroadcast") return null;
  return new TDM_ASBatchProducerInstanceStatusChangedBroadcast(generic);
}
 }
}
