/*
 * Turns a GenericMessage taken off the message bus into one of many strongly typed message
 * classes, chosen by the text of its MessageName. Each extension method handles exactly one type:
 * it compares MessageName with one literal and, on a match, passes the generic message to that
 * type's constructor; on any other name it returns null. The methods share no state and do not
 * call each other, so they can be called in any order. A dispatcher can try several in turn and
 * keep the first non-null result, or check the name first and call the single matching converter.
 * The covered names form three groups: batch-producer-worker messages, request/response pairs for
 * the admin service, and information-audit routed messages.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerWorkerMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages;
using NationalInstruments.TDM.Processing.MessageLibrary;

public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
{
	/// <summary>
	/// Called as generic.ToTDM_ASBatchProducerWorkerProcessProcedureRoutedMessage(). For example, a
	/// message whose MessageName is "TDM_ASBatchProducerWorkerBatchCompletedBroadcast" gives null
	/// here, and the caller must use the next converter instead.
	/// </summary>
	public static TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage ToTDM_ASBatchProducerWorkerProcessProcedureRoutedMessage(this GenericMessage generic)
	{
		// String != is an ordinal, case-sensitive comparison. A name that differs only in letter
		// case, or that has extra whitespace, counts as a mismatch. If generic itself is null,
		// reading MessageName throws NullReferenceException instead of returning null.
		if (generic.MessageName != "TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage")
		{
			// Null is the only signal for "wrong message type". No exception is raised, so callers
			// must check the result before they dereference it.
			return null;
		}
		// The constructor receives the same generic instance. The name check above is the only
		// guard on which typed constructor ever sees a given message.
		return new TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage(generic);
	}
	/// <summary>
	/// Same pattern for a broadcast: a matching name yields a new wrapper on each call. Calling it
	/// twice on one message gives two distinct objects, not a cached one.
	/// </summary>
	public static TDM_ASBatchProducerWorkerBatchCompletedBroadcast ToTDM_ASBatchProducerWorkerBatchCompletedBroadcast(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_ASBatchProducerWorkerBatchCompletedBroadcast")
		{
			return null;
		}
		return new TDM_ASBatchProducerWorkerBatchCompletedBroadcast(generic);
	}
	/// <summary>
	/// Admin-service converters come in request/response pairs, each with its own literal. Passing
	/// a message named "TDM_DFAdminServiceGetFavoritesResponse" to this request converter returns
	/// null, because the suffixes differ.
	/// </summary>
	public static TDM_DFAdminServiceGetFavoritesRequest ToTDM_DFAdminServiceGetFavoritesRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetFavoritesRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetFavoritesRequest(generic);
	}
	/// <summary>
	/// Counterpart of the request converter above. Its literal ends in "Response", so each of the
	/// two converters accepts only its own direction.
	/// </summary>
	public static TDM_DFAdminServiceGetFavoritesResponse ToTDM_DFAdminServiceGetFavoritesResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetFavoritesResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetFavoritesResponse(generic);
	}
	/// <summary>
	/// The literal repeats the method's type name exactly. Renaming the class without changing this
	/// string would make the converter silently return null for every message.
	/// </summary>
	public static TDM_DFAdminServiceGetElementsOfFolderRequest ToTDM_DFAdminServiceGetElementsOfFolderRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetElementsOfFolderRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetElementsOfFolderRequest(generic);
	}
	public static TDM_DFAdminServiceGetElementsOfFolderResponse ToTDM_DFAdminServiceGetElementsOfFolderResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetElementsOfFolderResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetElementsOfFolderResponse(generic);
	}
	/// <summary>
	/// A message has only one MessageName, so among the converters in this class with distinct
	/// literals at most one can return non-null for it. This makes first-match dispatch over them
	/// unambiguous.
	/// </summary>
	public static TDM_DFAdminServiceQueryFilesRequest ToTDM_DFAdminServiceQueryFilesRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceQueryFilesRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceQueryFilesRequest(generic);
	}
	public static TDM_DFAdminServiceQueryFilesResponse ToTDM_DFAdminServiceQueryFilesResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceQueryFilesResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceQueryFilesResponse(generic);
	}
	public static TDM_DFAdminServiceGetDataPluginsOfFileRequest ToTDM_DFAdminServiceGetDataPluginsOfFileRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetDataPluginsOfFileRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetDataPluginsOfFileRequest(generic);
	}
	public static TDM_DFAdminServiceGetDataPluginsOfFileResponse ToTDM_DFAdminServiceGetDataPluginsOfFileResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetDataPluginsOfFileResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetDataPluginsOfFileResponse(generic);
	}
	/// <summary>
	/// Matching uses the whole name, not a prefix.
	/// "TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestX" fails here and is not accepted by any
	/// other converter either.
	/// </summary>
	public static TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest ToTDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest(generic);
	}
	public static TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse ToTDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse(generic);
	}
	/// <summary>
	/// This pair and the ErrorGUID pair share the prefix "TDM_DFAdminServiceGetErrorText". The
	/// full-string comparison keeps their messages apart.
	/// </summary>
	public static TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest ToTDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest(generic);
	}
	public static TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse ToTDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse(generic);
	}
	/// <summary>
	/// Plain custom-properties request; the statistics variants further down check longer literals.
	/// Equality, rather than StartsWith, keeps this converter from accepting them.
	/// </summary>
	public static TDM_DFAdminServiceGetCustomPropertiesRequest ToTDM_DFAdminServiceGetCustomPropertiesRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetCustomPropertiesRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetCustomPropertiesRequest(generic);
	}
	public static TDM_DFAdminServiceGetCustomPropertiesResponse ToTDM_DFAdminServiceGetCustomPropertiesResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetCustomPropertiesResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetCustomPropertiesResponse(generic);
	}
	public static TDM_DFAdminServiceGetFilesWithStatusRequest ToTDM_DFAdminServiceGetFilesWithStatusRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetFilesWithStatusRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetFilesWithStatusRequest(generic);
	}
	public static TDM_DFAdminServiceGetFilesWithStatusResponse ToTDM_DFAdminServiceGetFilesWithStatusResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetFilesWithStatusResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetFilesWithStatusResponse(generic);
	}
	/// <summary>
	/// Extended-statistics messages come in three pairs: get, refresh, and processing state. Each
	/// pair is matched on its own complete literal.
	/// </summary>
	public static TDM_DFAdminServiceGetExtendedStatisticsRequest ToTDM_DFAdminServiceGetExtendedStatisticsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetExtendedStatisticsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetExtendedStatisticsRequest(generic);
	}
	public static TDM_DFAdminServiceGetExtendedStatisticsResponse ToTDM_DFAdminServiceGetExtendedStatisticsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetExtendedStatisticsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetExtendedStatisticsResponse(generic);
	}
	/// <summary>
	/// Converts only the refresh request; the refresh response has its own converter directly
	/// below.
	/// </summary>
	public static TDM_DFAdminServiceRefreshExtendedStatisticsRequest ToTDM_DFAdminServiceRefreshExtendedStatisticsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceRefreshExtendedStatisticsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceRefreshExtendedStatisticsRequest(generic);
	}
	public static TDM_DFAdminServiceRefreshExtendedStatisticsResponse ToTDM_DFAdminServiceRefreshExtendedStatisticsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceRefreshExtendedStatisticsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceRefreshExtendedStatisticsResponse(generic);
	}
	/// <summary>
	/// The processing-state literal extends the plain extended-statistics name. An exact compare is
	/// what keeps the shorter converter at the top of this group from matching it.
	/// </summary>
	public static TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest ToTDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetExtendedStatisticsProcessingStateRequest(generic);
	}
	public static TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse ToTDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetExtendedStatisticsProcessingStateResponse(generic);
	}
	public static TDM_DFAdminServiceGetBasicStatisticsRequest ToTDM_DFAdminServiceGetBasicStatisticsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetBasicStatisticsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetBasicStatisticsRequest(generic);
	}
	public static TDM_DFAdminServiceGetBasicStatisticsResponse ToTDM_DFAdminServiceGetBasicStatisticsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetBasicStatisticsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetBasicStatisticsResponse(generic);
	}
	public static TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest ToTDM_DFAdminServiceGetCustomPropertiesStatisticsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetCustomPropertiesStatisticsRequest(generic);
	}
	public static TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse ToTDM_DFAdminServiceGetCustomPropertiesStatisticsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetCustomPropertiesStatisticsResponse(generic);
	}
	public static TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest ToTDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceRefreshCustomPropertiesStatisticsRequest(generic);
	}
	public static TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse ToTDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceRefreshCustomPropertiesStatisticsResponse(generic);
	}
	/// <summary>
	/// The longest custom-properties name in the file. A typo in this literal would only show up at
	/// run time, as null results.
	/// </summary>
	public static TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest ToTDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateRequest(generic);
	}
	public static TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse ToTDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse(generic);
	}
	/// <summary>
	/// Same contract as the other request converters: a matching name gives a new typed request
	/// built from generic, and any other name gives null.
	/// </summary>
	public static TDM_DFAdminServiceValidateAdaptorSettingsRequest ToTDM_DFAdminServiceValidateAdaptorSettingsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceValidateAdaptorSettingsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceValidateAdaptorSettingsRequest(generic);
	}
	public static TDM_DFAdminServiceValidateAdaptorSettingsResponse ToTDM_DFAdminServiceValidateAdaptorSettingsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceValidateAdaptorSettingsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceValidateAdaptorSettingsResponse(generic);
	}
	/// <summary>
	/// Each call checks the name freshly and keeps nothing between calls, so the method can be
	/// called from several threads as long as the generic message is not being modified.
	/// </summary>
	public static TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest ToTDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest(generic);
	}
	public static TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse ToTDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse(generic);
	}
	public static TDM_DFAdminServiceGetStatisticInfoInternalRequest ToTDM_DFAdminServiceGetStatisticInfoInternalRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetStatisticInfoInternalRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetStatisticInfoInternalRequest(generic);
	}
	public static TDM_DFAdminServiceGetStatisticInfoInternalResponse ToTDM_DFAdminServiceGetStatisticInfoInternalResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetStatisticInfoInternalResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetStatisticInfoInternalResponse(generic);
	}
	/// <summary>
	/// An empty or null MessageName fails the comparison here as in every converter, so it returns
	/// null rather than throwing.
	/// </summary>
	public static TDM_DFAdminServiceSetCrawlDirCrawlNowRequest ToTDM_DFAdminServiceSetCrawlDirCrawlNowRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceSetCrawlDirCrawlNowRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceSetCrawlDirCrawlNowRequest(generic);
	}
	public static TDM_DFAdminServiceSetCrawlDirCrawlNowResponse ToTDM_DFAdminServiceSetCrawlDirCrawlNowResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceSetCrawlDirCrawlNowResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceSetCrawlDirCrawlNowResponse(generic);
	}
	public static TDM_DFAdminServiceSetDataPluginReindexRequest ToTDM_DFAdminServiceSetDataPluginReindexRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceSetDataPluginReindexRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceSetDataPluginReindexRequest(generic);
	}
	public static TDM_DFAdminServiceSetDataPluginReindexResponse ToTDM_DFAdminServiceSetDataPluginReindexResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceSetDataPluginReindexResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceSetDataPluginReindexResponse(generic);
	}
	/// <summary>
	/// Part of the last admin-service pairs. Its response converter directly below follows the same
	/// rule with the "Response" literal.
	/// </summary>
	public static TDM_DFAdminServiceIsDeferredDeletionSupportedRequest ToTDM_DFAdminServiceIsDeferredDeletionSupportedRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceIsDeferredDeletionSupportedRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceIsDeferredDeletionSupportedRequest(generic);
	}
	public static TDM_DFAdminServiceIsDeferredDeletionSupportedResponse ToTDM_DFAdminServiceIsDeferredDeletionSupportedResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceIsDeferredDeletionSupportedResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceIsDeferredDeletionSupportedResponse(generic);
	}
	/// <summary>
	/// The index-statistics pair closes the admin-service group; every converter in that group
	/// depends on the TDM_DFAdminServiceMessages namespace imported at the top.
	/// </summary>
	public static TDM_DFAdminServiceGetIndexStatisticsRequest ToTDM_DFAdminServiceGetIndexStatisticsRequest(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetIndexStatisticsRequest")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetIndexStatisticsRequest(generic);
	}
	public static TDM_DFAdminServiceGetIndexStatisticsResponse ToTDM_DFAdminServiceGetIndexStatisticsResponse(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_DFAdminServiceGetIndexStatisticsResponse")
		{
			return null;
		}
		return new TDM_DFAdminServiceGetIndexStatisticsResponse(generic);
	}
	/// <summary>
	/// Information-audit converters return routed-message types rather than request/response pairs,
	/// and each is matched on its full name.
	/// </summary>
	public static TDM_InformationAuditCreateTaskExecutionRoutedMessage ToTDM_InformationAuditCreateTaskExecutionRoutedMessage(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_InformationAuditCreateTaskExecutionRoutedMessage")
		{
			return null;
		}
		return new TDM_InformationAuditCreateTaskExecutionRoutedMessage(generic);
	}
	/// <summary>
	/// Create-only and create-or-update are separate literals. A create message passed here returns
	/// null, even though both names end in "TaskExecutionRoutedMessage".
	/// </summary>
	public static TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage ToTDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage")
		{
			return null;
		}
		return new TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage(generic);
	}
	/// <summary>
	/// Last converter. A name that none of the literals in this class matches gets null from every
	/// method, so a dispatcher trying them all needs its own fallback.
	/// </summary>
	public static TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage ToTDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage(this GenericMessage generic)
	{
		if (generic.MessageName != "TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage")
		{
			return null;
		}
		// Built like every other converter: the typed constructor gets the unmodified generic
		// message, and any further reading of its contents is left to that type.
		return new TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage(generic);
	}
}
