using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    /// <summary>
    /// 	<para>This class provides helper functions to process messages of type GenericMessage.</para>
    /// 	<para>There are two sets of extension methods offered, one that works on a single message, the other that works on a stream of messages.</para>
    /// 	<para>The first set is to be used at the core level of the processing system. They already include filtering into the message type handling, which
    /// 	is otherwise done manually for generic messages. Just like the standard filters of the message bus, the different versions need different
    /// 	versions of the parameters, which will then return its associated specific message. Usage is straight forward:</para>
    /// 	<code>
    /// engine.APIMessageNotificationReceivedObservable.When&lt;GenericMessage&gt;(x =&gt; x.ConnectionIdentifier == ConnectionIdentifier &amp;&amp; x.CorrelationId.Equals(Guid.Empty))
    ///     .When(TDM_Configuration_MessageLibrary_SetNameRequestMessageName)
    ///     .Subscribe(x =&gt; x.ProcessMessage&lt;ObservableMessageReceivedEventArgs, MessageLibrary_AppObserverMessages_SetNameRequest&gt;(messageToProcess =&gt; new MessageLibrary_AppObserverMessages_SetNameRequest_Handler(this).HandleMessage(messageToProcess)))
    /// 	</code>
    /// 	<para>The second set works more on the application level, due to the routing message types (which are application specific). Further, instead of a
    /// 	boolean the functions return null if the type does not match. This should then be used as a filter. For performance reasons, it should be avoided
    /// 	to use this on every message in a loop. Though this is only required if some message types have to be handled at the application level instead of
    /// 	the core level because of performance constraints. Usage is straight forward:</para>
    /// 	<code>
    /// TDM_DataFinderInstanceServiceRefreshSettingsRoutedMessage refreshSettingsRequest;
    /// if ((refreshSettingsRequest = genericMessage.ToTDM_DataFinderInstanceServiceRefreshSettingsRoutedMessage()) != null) { HandleRefreshSettingsRoutedMessage(refreshSettingsRequest); return; }
    /// TDM_DataFinderInstanceServiceHeartbeatRequestRoutedMessage heartbeatRequest;
    /// if ((heartbeatRequest = genericMessage.ToTDM_DataFinderInstanceServiceHeartbeatRequestRoutedMessage()) != null) { HandleHeartbeatRequestRoutedMessage(heartbeatRequest); return; }
    /// TDM_DataFinderInstanceServiceTerminateRoutedMessage terminateRequest;
    /// if ((terminateRequest = genericMessage.ToTDM_DataFinderInstanceServiceTerminateRoutedMessage()) != null) { HandleTerminateRoutedMessage(terminateRequest); return; }
    /// 	</code>
    /// </summary>
    public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
    {
        /// <summary>
        /// TDM_ConfigurationGetLoggingFileSizeMBResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetLoggingFileSizeMBResponse</param>
        /// <returns>TDM_ConfigurationGetLoggingFileSizeMBResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetLoggingFileSizeMBResponse ToTDM_ConfigurationGetLoggingFileSizeMBResponse(this GenericMessage generic)
        {
            // String != in C# is an ordinal, case-sensitive comparison, so a name differing only
            // in letter case or by a trailing space is treated as a different message and yields
            // null. A null generic argument is not guarded here: reading MessageName on it throws
            // NullReferenceException rather than returning null.
            if (generic.MessageName != "TDM_ConfigurationGetLoggingFileSizeMBResponse") return null;
            // This line is reached only after the name matched, so the typed constructor never
            // sees a message meant for another type. Every call allocates a new wrapper, even for
            // the same generic message.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetLoggingFileSizeMBResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetLoggingFileSizeMBRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetLoggingFileSizeMBRequest</param>
        /// <returns>TDM_ConfigurationSetLoggingFileSizeMBRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetLoggingFileSizeMBRequest ToTDM_ConfigurationSetLoggingFileSizeMBRequest(this GenericMessage generic)
        {
            // The literal must stay identical to the name the sender writes into MessageName. If
            // either side is renamed alone, this method keeps compiling but returns null for every
            // message, and the handler silently stops firing.
            if (generic.MessageName != "TDM_ConfigurationSetLoggingFileSizeMBRequest") return null;
            // The wrapper is built over the same generic instance. Callers should test the result
            // for null before use, as the class summary shows.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetLoggingFileSizeMBRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetLoggingFileSizeMBResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetLoggingFileSizeMBResponse</param>
        /// <returns>TDM_ConfigurationSetLoggingFileSizeMBResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetLoggingFileSizeMBResponse ToTDM_ConfigurationSetLoggingFileSizeMBResponse(this GenericMessage generic)
        {
            // A message whose MessageName is null also fails the comparison and returns null,
            // because != with a null string and a non-null literal evaluates to true.
            if (generic.MessageName != "TDM_ConfigurationSetLoggingFileSizeMBResponse") return null;
            // Only the name is checked before construction. Whether the payload fits this type is
            // left to the constructor.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetLoggingFileSizeMBResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest</param>
        /// <returns>TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest ToTDM_ConfigurationGetTotalLoggingFilesSizeMBRequest(this GenericMessage generic)
        {
            // Get and Set requests, with their responses, each need a separate name and method.
            // Matching on a shared prefix would turn a response into a request wrapper.
            if (generic.MessageName != "TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest") return null;
            // A fresh instance per call means that calling this twice on one generic message gives
            // two distinct objects. Compare them by content, not by reference.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetTotalLoggingFilesSizeMBRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse</param>
        /// <returns>TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse ToTDM_ConfigurationGetTotalLoggingFilesSizeMBResponse(this GenericMessage generic)
        {
            // The early return keeps the null contract from the summary: null means the name does
            // not match. It does not signal a bad payload.
            if (generic.MessageName != "TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse") return null;
            // The result is the typed view that handlers consume once this name test has passed.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetTotalLoggingFilesSizeMBResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest</param>
        /// <returns>TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest ToTDM_ConfigurationSetTotalLoggingFilesSizeMBRequest(this GenericMessage generic)
        {
            // The literal repeats the return type's name exactly. Keep the two in step when a
            // message is added or renamed.
            if (generic.MessageName != "TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest") return null;
            // This is reached only for an exact name match, so no other message name can produce
            // this type.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetTotalLoggingFilesSizeMBRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse</param>
        /// <returns>TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse ToTDM_ConfigurationSetTotalLoggingFilesSizeMBResponse(this GenericMessage generic)
        {
            // Each call makes one string comparison. Chaining many of these helpers over every
            // message costs one comparison per helper tried, which is why the summary warns
            // against doing so in a hot loop.
            if (generic.MessageName != "TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse") return null;
            // The generic message is passed on as is, and the name is not checked a second time
            // here.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetTotalLoggingFilesSizeMBResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetServerCachePathRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetServerCachePathRequest</param>
        /// <returns>TDM_ConfigurationGetServerCachePathRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetServerCachePathRequest ToTDM_ConfigurationGetServerCachePathRequest(this GenericMessage generic)
        {
            // A request with an empty MessageName fails this test and returns null, like any other
            // name that does not match.
            if (generic.MessageName != "TDM_ConfigurationGetServerCachePathRequest") return null;
            // The typed request is built only when the incoming name is exactly this one.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetServerCachePathRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetServerCachePathResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetServerCachePathResponse</param>
        /// <returns>TDM_ConfigurationGetServerCachePathResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetServerCachePathResponse ToTDM_ConfigurationGetServerCachePathResponse(this GenericMessage generic)
        {
            // Responses are matched by name alone. This method does not look at correlation, so
            // pairing the response with its request is up to the caller's own filter.
            if (generic.MessageName != "TDM_ConfigurationGetServerCachePathResponse") return null;
            // The constructor receives the same generic message that passed the name test.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetServerCachePathResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetServerCachePathRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetServerCachePathRequest</param>
        /// <returns>TDM_ConfigurationSetServerCachePathRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetServerCachePathRequest ToTDM_ConfigurationSetServerCachePathRequest(this GenericMessage generic)
        {
            // This is a separate literal from the Get variant. Changing one does not affect the
            // other.
            if (generic.MessageName != "TDM_ConfigurationSetServerCachePathRequest") return null;
            // Construction happens only after the guard above, so the typed view never wraps a
            // foreign message.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetServerCachePathRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetServerCachePathResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetServerCachePathResponse</param>
        /// <returns>TDM_ConfigurationSetServerCachePathResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetServerCachePathResponse ToTDM_ConfigurationSetServerCachePathResponse(this GenericMessage generic)
        {
            // The test is exact and ordinal. There is no case folding and no trimming.
            if (generic.MessageName != "TDM_ConfigurationSetServerCachePathResponse") return null;
            // The wrapper is created per call, and nothing is cached between calls.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetServerCachePathResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetFileCachePathRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetFileCachePathRequest</param>
        /// <returns>TDM_ConfigurationGetFileCachePathRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetFileCachePathRequest ToTDM_ConfigurationGetFileCachePathRequest(this GenericMessage generic)
        {
            // FileCachePath and ServerCachePath are distinct names. Neither helper accepts the
            // other's messages.
            if (generic.MessageName != "TDM_ConfigurationGetFileCachePathRequest") return null;
            // This line is reached only for an exact name match.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetFileCachePathRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetFileCachePathResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetFileCachePathResponse</param>
        /// <returns>TDM_ConfigurationGetFileCachePathResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetFileCachePathResponse ToTDM_ConfigurationGetFileCachePathResponse(this GenericMessage generic)
        {
            // A null result here means only that the name is different. It does not mean the
            // response failed.
            if (generic.MessageName != "TDM_ConfigurationGetFileCachePathResponse") return null;
            // The typed response is built over the matching generic message.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetFileCachePathResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetFileCachePathRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetFileCachePathRequest</param>
        /// <returns>TDM_ConfigurationSetFileCachePathRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetFileCachePathRequest ToTDM_ConfigurationSetFileCachePathRequest(this GenericMessage generic)
        {
            // The guard comes before construction so that a mismatched message is never wrapped.
            if (generic.MessageName != "TDM_ConfigurationSetFileCachePathRequest") return null;
            // The same generic instance is passed on to the typed constructor.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetFileCachePathRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetFileCachePathResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetFileCachePathResponse</param>
        /// <returns>TDM_ConfigurationSetFileCachePathResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetFileCachePathResponse ToTDM_ConfigurationSetFileCachePathResponse(this GenericMessage generic)
        {
            // The literal must match the sender's MessageName character for character.
            if (generic.MessageName != "TDM_ConfigurationSetFileCachePathResponse") return null;
            // A new wrapper is returned on every successful match.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetFileCachePathResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetResourceMonitorSettingsRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetResourceMonitorSettingsRequest</param>
        /// <returns>TDM_ConfigurationGetResourceMonitorSettingsRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetResourceMonitorSettingsRequest ToTDM_ConfigurationGetResourceMonitorSettingsRequest(this GenericMessage generic)
        {
            // Name-only filtering applies here as well. Connection and correlation checks belong
            // in the caller's When filter, as shown in the summary.
            if (generic.MessageName != "TDM_ConfigurationGetResourceMonitorSettingsRequest") return null;
            // Construction follows an exact name match only.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetResourceMonitorSettingsRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationGetResourceMonitorSettingsResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationGetResourceMonitorSettingsResponse</param>
        /// <returns>TDM_ConfigurationGetResourceMonitorSettingsResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationGetResourceMonitorSettingsResponse ToTDM_ConfigurationGetResourceMonitorSettingsResponse(this GenericMessage generic)
        {
            // A response to the settings request is a separate name, so it never matches the
            // request helper.
            if (generic.MessageName != "TDM_ConfigurationGetResourceMonitorSettingsResponse") return null;
            // The typed response wraps the generic message that passed the test.
            return new TDM_ConfigurationMessages.TDM_ConfigurationGetResourceMonitorSettingsResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetResourceMonitorSettingsRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetResourceMonitorSettingsRequest</param>
        /// <returns>TDM_ConfigurationSetResourceMonitorSettingsRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetResourceMonitorSettingsRequest ToTDM_ConfigurationSetResourceMonitorSettingsRequest(this GenericMessage generic)
        {
            // Order among these helpers does not matter for correctness, because each name matches
            // exactly one method.
            if (generic.MessageName != "TDM_ConfigurationSetResourceMonitorSettingsRequest") return null;
            // This line is only reached after the name equals the literal above.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetResourceMonitorSettingsRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationSetResourceMonitorSettingsResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationSetResourceMonitorSettingsResponse</param>
        /// <returns>TDM_ConfigurationSetResourceMonitorSettingsResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationSetResourceMonitorSettingsResponse ToTDM_ConfigurationSetResourceMonitorSettingsResponse(this GenericMessage generic)
        {
            // Returns null for every other name, including the request counterpart.
            if (generic.MessageName != "TDM_ConfigurationSetResourceMonitorSettingsResponse") return null;
            // A fresh wrapper is created per call.
            return new TDM_ConfigurationMessages.TDM_ConfigurationSetResourceMonitorSettingsResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationASInternalRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationASInternalRequest</param>
        /// <returns>TDM_ConfigurationASInternalRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationASInternalRequest ToTDM_ConfigurationASInternalRequest(this GenericMessage generic)
        {
            // Internal request and response are told apart only by their suffix in the literal.
            if (generic.MessageName != "TDM_ConfigurationASInternalRequest") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationASInternalRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationASInternalResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationASInternalResponse</param>
        /// <returns>TDM_ConfigurationASInternalResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationASInternalResponse ToTDM_ConfigurationASInternalResponse(this GenericMessage generic)
        {
            // This method returns null when given the request of this pair.
            if (generic.MessageName != "TDM_ConfigurationASInternalResponse") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationASInternalResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationASConfigurationChangedBroadcast
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationASConfigurationChangedBroadcast</param>
        /// <returns>TDM_ConfigurationASConfigurationChangedBroadcast if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationASConfigurationChangedBroadcast ToTDM_ConfigurationASConfigurationChangedBroadcast(this GenericMessage generic)
        {
            // Broadcasts are matched the same way as requests, with no check on the sender or the
            // target.
            if (generic.MessageName != "TDM_ConfigurationASConfigurationChangedBroadcast") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationASConfigurationChangedBroadcast(generic);
        }

        /// <summary>
        /// TDM_ConfigurationASInstanceStatusChangedBroadcast
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationASInstanceStatusChangedBroadcast</param>
        /// <returns>TDM_ConfigurationASInstanceStatusChangedBroadcast if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationASInstanceStatusChangedBroadcast ToTDM_ConfigurationASInstanceStatusChangedBroadcast(this GenericMessage generic)
        {
            // InstanceStatusChanged and ChangeInstanceStatus are different literals. Keep them
            // apart when editing.
            if (generic.MessageName != "TDM_ConfigurationASInstanceStatusChangedBroadcast") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationASInstanceStatusChangedBroadcast(generic);
        }

        /// <summary>
        /// TDM_ConfigurationASChangeInstanceStatusBroadcast
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationASChangeInstanceStatusBroadcast</param>
        /// <returns>TDM_ConfigurationASChangeInstanceStatusBroadcast if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationASChangeInstanceStatusBroadcast ToTDM_ConfigurationASChangeInstanceStatusBroadcast(this GenericMessage generic)
        {
            // The word order differs from the StatusChanged broadcast above, so a typo here would
            // make this method match nothing.
            if (generic.MessageName != "TDM_ConfigurationASChangeInstanceStatusBroadcast") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationASChangeInstanceStatusBroadcast(generic);
        }

        /// <summary>
        /// TDM_ConfigurationDFInternalRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationDFInternalRequest</param>
        /// <returns>TDM_ConfigurationDFInternalRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationDFInternalRequest ToTDM_ConfigurationDFInternalRequest(this GenericMessage generic)
        {
            // DF internal messages use their own literals, separate from the AS and EX ones.
            if (generic.MessageName != "TDM_ConfigurationDFInternalRequest") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationDFInternalRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationDFInternalResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationDFInternalResponse</param>
        /// <returns>TDM_ConfigurationDFInternalResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationDFInternalResponse ToTDM_ConfigurationDFInternalResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDFInternalResponse") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationDFInternalResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationDFInternalProxyRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationDFInternalProxyRequest</param>
        /// <returns>TDM_ConfigurationDFInternalProxyRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationDFInternalProxyRequest ToTDM_ConfigurationDFInternalProxyRequest(this GenericMessage generic)
        {
            // The proxy variants are distinct names and do not match the plain internal request.
            if (generic.MessageName != "TDM_ConfigurationDFInternalProxyRequest") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationDFInternalProxyRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationDFInternalProxyResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationDFInternalProxyResponse</param>
        /// <returns>TDM_ConfigurationDFInternalProxyResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationDFInternalProxyResponse ToTDM_ConfigurationDFInternalProxyResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationDFInternalProxyResponse") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationDFInternalProxyResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationInstanceNodeListRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationInstanceNodeListRequest</param>
        /// <returns>TDM_ConfigurationInstanceNodeListRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationInstanceNodeListRequest ToTDM_ConfigurationInstanceNodeListRequest(this GenericMessage generic)
        {
            // This is a name-only test. The content of the node list is not examined here.
            if (generic.MessageName != "TDM_ConfigurationInstanceNodeListRequest") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationInstanceNodeListRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationInstanceNodeListResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationInstanceNodeListResponse</param>
        /// <returns>TDM_ConfigurationInstanceNodeListResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationInstanceNodeListResponse ToTDM_ConfigurationInstanceNodeListResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationInstanceNodeListResponse") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationInstanceNodeListResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationDFConfigurationChangedBroadcast
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationDFConfigurationChangedBroadcast</param>
        /// <returns>TDM_ConfigurationDFConfigurationChangedBroadcast if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationDFConfigurationChangedBroadcast ToTDM_ConfigurationDFConfigurationChangedBroadcast(this GenericMessage generic)
        {
            // The DF configuration broadcast is a different name from the AS and EX configuration
            // broadcasts.
            if (generic.MessageName != "TDM_ConfigurationDFConfigurationChangedBroadcast") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationDFConfigurationChangedBroadcast(generic);
        }

        /// <summary>
        /// TDM_ConfigurationEXInternalRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationEXInternalRequest</param>
        /// <returns>TDM_ConfigurationEXInternalRequest if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationEXInternalRequest ToTDM_ConfigurationEXInternalRequest(this GenericMessage generic)
        {
            // The EX internal request uses its own literal.
            if (generic.MessageName != "TDM_ConfigurationEXInternalRequest") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationEXInternalRequest(generic);
        }

        /// <summary>
        /// TDM_ConfigurationEXInternalResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationEXInternalResponse</param>
        /// <returns>TDM_ConfigurationEXInternalResponse if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationEXInternalResponse ToTDM_ConfigurationEXInternalResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_ConfigurationEXInternalResponse") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationEXInternalResponse(generic);
        }

        /// <summary>
        /// TDM_ConfigurationEXConfigurationChangedBroadcast
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_ConfigurationEXConfigurationChangedBroadcast</param>
        /// <returns>TDM_ConfigurationEXConfigurationChangedBroadcast if the message name matches, null otherwise</returns>
        public static TDM_ConfigurationMessages.TDM_ConfigurationEXConfigurationChangedBroadcast ToTDM_ConfigurationEXConfigurationChangedBroadcast(this GenericMessage generic)
        {
            // The EX configuration broadcast is matched only by its exact name.
            if (generic.MessageName != "TDM_ConfigurationEXConfigurationChangedBroadcast") return null;
            return new TDM_ConfigurationMessages.TDM_ConfigurationEXConfigurationChangedBroadcast(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage ToTDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage(this GenericMessage generic)
        {
            // Routed messages use the same name test. The summary recommends these at application
            // level, checking each result for null and returning after the first match.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage") return null;
            // The wrapper is built from the routed generic message without any further checks.
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage ToTDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage ToTDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage(this GenericMessage generic)
        {
            // The Send result message and the Get request are separate names, so the result never
            // matches the request helper.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage ToTDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceRefreshCustomPropertiesStatisticsRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage ToTDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage(this GenericMessage generic)
        {
            // This long literal is especially prone to drifting from the type name. A mismatch
            // would silently return null for every message.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceTerminateRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceTerminateRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceTerminateRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceTerminateRoutedMessage ToTDM_DataFinderInstanceServiceTerminateRoutedMessage(this GenericMessage generic)
        {
            // Used in the summary's chain. A null here lets the caller go on to test the next
            // message type.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceTerminateRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceTerminateRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage ToTDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage(this GenericMessage generic)
        {
            // This is an exact-name test only. The index status payload is not read here.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceResetFilesWithIndexStatusRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceIndexFileRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceIndexFileRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceIndexFileRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceIndexFileRoutedMessage ToTDM_DataFinderInstanceServiceIndexFileRoutedMessage(this GenericMessage generic)
        {
            // IndexFile and IndexFolder are distinct names with separate helpers.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceIndexFileRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceIndexFileRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceIndexFolderRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceIndexFolderRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceIndexFolderRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceIndexFolderRoutedMessage ToTDM_DataFinderInstanceServiceIndexFolderRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_DataFinderInstanceServiceIndexFolderRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceIndexFolderRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage</param>
        /// <returns>TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage ToTDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage(this GenericMessage generic)
        {
            // A routed configuration change is a different name from the TDM_Configuration
            // broadcasts, so neither helper picks up the other's message.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceConfigurationChangedRoutedMessage(generic);
        }

        /// <summary>
        /// TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast</param>
        /// <returns>TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast if the message name matches, null otherwise</returns>
        public static TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast ToTDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast(this GenericMessage generic)
        {
            // The broadcast is matched by name only. The URL inside is not inspected.
            if (generic.MessageName != "TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast") return null;
            return new TDM_DataFinderInstanceServiceMessages.TDM_DataFinderInstanceServiceWebServerUrlUpdatedBroadcast(generic);
        }

        /// <summary>
        /// TDM_NodeAgentRouterAnalysisServerWebServiceRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_NodeAgentRouterAnalysisServerWebServiceRequest</param>
        /// <returns>TDM_NodeAgentRouterAnalysisServerWebServiceRequest if the message name matches, null otherwise</returns>
        public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterAnalysisServerWebServiceRequest ToTDM_NodeAgentRouterAnalysisServerWebServiceRequest(this GenericMessage generic)
        {
            // The web-service requests for each target use separate literals. Each helper matches
            // only its own target.
            if (generic.MessageName != "TDM_NodeAgentRouterAnalysisServerWebServiceRequest") return null;
            return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterAnalysisServerWebServiceRequest(generic);
        }

        /// <summary>
        /// TDM_NodeAgentRouterAnalysisServerWebServiceResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_NodeAgentRouterAnalysisServerWebServiceResponse</param>
        /// <returns>TDM_NodeAgentRouterAnalysisServerWebServiceResponse if the message name matches, null otherwise</returns>
        public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterAnalysisServerWebServiceResponse ToTDM_NodeAgentRouterAnalysisServerWebServiceResponse(this GenericMessage generic)
        {
            // A response matches only its own literal, never the request of the same pair.
            if (generic.MessageName != "TDM_NodeAgentRouterAnalysisServerWebServiceResponse") return null;
            return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterAnalysisServerWebServiceResponse(generic);
        }

        /// <summary>
        /// TDM_NodeAgentRouterDataFinderWebServiceRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_NodeAgentRouterDataFinderWebServiceRequest</param>
        /// <returns>TDM_NodeAgentRouterDataFinderWebServiceRequest if the message name matches, null otherwise</returns>
        public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataFinderWebServiceRequest ToTDM_NodeAgentRouterDataFinderWebServiceRequest(this GenericMessage generic)
        {
            // This is an exact ordinal match on the DataFinder request name.
            if (generic.MessageName != "TDM_NodeAgentRouterDataFinderWebServiceRequest") return null;
            return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataFinderWebServiceRequest(generic);
        }

        /// <summary>
        /// TDM_NodeAgentRouterDataFinderWebServiceResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_NodeAgentRouterDataFinderWebServiceResponse</param>
        /// <returns>TDM_NodeAgentRouterDataFinderWebServiceResponse if the message name matches, null otherwise</returns>
        public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataFinderWebServiceResponse ToTDM_NodeAgentRouterDataFinderWebServiceResponse(this GenericMessage generic)
        {
            // Returns null for every name other than this response.
            if (generic.MessageName != "TDM_NodeAgentRouterDataFinderWebServiceResponse") return null;
            return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataFinderWebServiceResponse(generic);
        }

        /// <summary>
        /// TDM_NodeAgentRouterDataPreprocessorWebServiceRequest
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_NodeAgentRouterDataPreprocessorWebServiceRequest</param>
        /// <returns>TDM_NodeAgentRouterDataPreprocessorWebServiceRequest if the message name matches, null otherwise</returns>
        public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataPreprocessorWebServiceRequest ToTDM_NodeAgentRouterDataPreprocessorWebServiceRequest(this GenericMessage generic)
        {
            // DataPreprocessor requests are matched like the others, by name alone.
            if (generic.MessageName != "TDM_NodeAgentRouterDataPreprocessorWebServiceRequest") return null;
            return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataPreprocessorWebServiceRequest(generic);
        }

        /// <summary>
        /// TDM_NodeAgentRouterDataPreprocessorWebServiceResponse
        /// </summary>
        /// <param name="generic">Generic message, which will be filtered for message name TDM_NodeAgentRouterDataPreprocessorWebServiceResponse</param>
        /// <returns>TDM_NodeAgentRouterDataPreprocessorWebServiceResponse if the message name matches, null otherwise</returns>
        public static TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataPreprocessorWebServiceResponse ToTDM_NodeAgentRouterDataPreprocessorWebServiceResponse(this GenericMessage generic)
        {
            // This is the last helper in this part of the partial class. Other parts may add more
            // helpers in the same style.
            if (generic.MessageName != "TDM_NodeAgentRouterDataPreprocessorWebServiceResponse") return null;
            return new TDM_NodeAgentRouterMessages.TDM_NodeAgentRouterDataPreprocessorWebServiceResponse(generic);
        }
    }
}
