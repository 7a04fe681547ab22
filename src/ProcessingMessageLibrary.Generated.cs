/*
 * Turns a bus-level GenericMessage into one of many concrete message types, with one extension
 * method per target type, each chosen by an exact match on the message's name. Every method has
 * the same shape: it reads MessageName and compares it with a fixed string equal to the target
 * type's simple name. On a mismatch it returns null; otherwise it builds the target by passing the
 * whole generic message to that type's constructor. The methods share no state and need no call
 * order. A receiver can try them one after another and keep the first non-null result, or call the
 * one it expects and treat null as meaning the message is some other kind.
 */
using Newtonsoft.Json;


namespace NationalInstruments.TDM.Processing.MessageLibrary
{
	public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
	{
		/// <summary>
		/// Every method below follows this gate-then-wrap pattern: the name check alone decides
		/// between null and a new wrapper, and nothing else in the message is inspected before
		/// construction.
		/// </summary>
		public static TDM_DFBatchProducerMessages.TDM_DFBatchProducerDFBatchProducerBroadcast ToTDM_DFBatchProducerDFBatchProducerBroadcast(this Skyline.MessageBus.GenericMessage generic) 
		{
			// String != in C# is ordinal and case-sensitive, so a name differing only in letter
			// case, or carrying a trailing space, fails the match and yields null.
			if(generic.MessageName != "TDM_DFBatchProducerDFBatchProducerBroadcast")
			{
				// A name mismatch is reported by returning null rather than by throwing, so
				// callers must null-check the result before using it.
				return null;
			}
			
			// The wrapper is built from the same generic instance; any reading of its payload
			// happens in that type's constructor, not in this method.
			return new TDM_DFBatchProducerMessages.TDM_DFBatchProducerDFBatchProducerBroadcast(generic);
		}
		/// <summary>
		/// Worked case: a message named TDM_DFBatchProducerDFBatchProducerBroadcast returns null
		/// here, although the method above wraps it. All compared strings in this class differ, so
		/// one message matches at most one method.
		/// </summary>
		public static TDM_DFBatchProducerMessages.TDM_DFBatchProducerEnrichFileRoutedMessage ToTDM_DFBatchProducerEnrichFileRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFBatchProducerEnrichFileRoutedMessage")
			{
				return null;
			}
			
			return new TDM_DFBatchProducerMessages.TDM_DFBatchProducerEnrichFileRoutedMessage(generic);
		}
		/// <summary>
		/// The return type sits under TDM_NodeAgentServiceMessages, but only the MessageName
		/// string, not that grouping, decides whether this method returns a wrapper or null.
		/// </summary>
		public static TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceNodeAgentServiceBroadcast ToTDM_NodeAgentServiceNodeAgentServiceBroadcast(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeAgentServiceNodeAgentServiceBroadcast")
			{
				return null;
			}
			
			return new TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceNodeAgentServiceBroadcast(generic);
		}
		/// <summary>
		/// Same test as above with a different literal; a name that merely starts with this string,
		/// such as one with an extra suffix, still fails the whole-string comparison.
		/// </summary>
		public static TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast ToTDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast")
			{
				return null;
			}
			
			return new TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceResourceMonitoringStatusNotificationBroadcast(generic);
		}
		/// <summary>
		/// Request and response names differ only in their last word, so passing a response message
		/// here returns null instead of a misread request.
		/// </summary>
		public static TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceGetResourceMonitoringStatusRequest ToTDM_NodeAgentServiceGetResourceMonitoringStatusRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeAgentServiceGetResourceMonitoringStatusRequest")
			{
				return null;
			}
			
			return new TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceGetResourceMonitoringStatusRequest(generic);
		}
		/// <summary>
		/// This is the counterpart of the request conversion above; each side matches only its own
		/// full name, so a caller must pick the direction it expects.
		/// </summary>
		public static TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceGetResourceMonitoringStatusResponse ToTDM_NodeAgentServiceGetResourceMonitoringStatusResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeAgentServiceGetResourceMonitoringStatusResponse")
			{
				return null;
			}
			
			return new TDM_NodeAgentServiceMessages.TDM_NodeAgentServiceGetResourceMonitoringStatusResponse(generic);
		}
		/// <summary>
		/// A message whose name is TDM_DFNodeAgentServiceGetRuntimeInfoResponse makes this method
		/// return null and the next one return a wrapper.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetRuntimeInfoRequest ToTDM_DFNodeAgentServiceGetRuntimeInfoRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceGetRuntimeInfoRequest")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetRuntimeInfoRequest(generic);
		}
		/// <summary>
		/// It returns a new wrapper object on every successful call, so two calls on the same
		/// message give two distinct instances, not a cached one.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetRuntimeInfoResponse ToTDM_DFNodeAgentServiceGetRuntimeInfoResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceGetRuntimeInfoResponse")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetRuntimeInfoResponse(generic);
		}
		/// <summary>
		/// The name literal and the generated type name must stay identical; renaming one without
		/// the other turns every call into a null result.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast ToTDM_DFNodeAgentServiceInstanceStatusChangedBroadcast(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast(generic);
		}
		/// <summary>
		/// The check reads only MessageName; a message with the right name and an unexpected body
		/// still reaches the constructor, which then deals with the payload.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetHostInfoRequest ToTDM_DFNodeAgentServiceGetHostInfoRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceGetHostInfoRequest")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetHostInfoRequest(generic);
		}
		/// <summary>
		/// This is the response side of the host-info pair and is matched only by its exact full
		/// name, as with every pair in this class.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetHostInfoResponse ToTDM_DFNodeAgentServiceGetHostInfoResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceGetHostInfoResponse")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetHostInfoResponse(generic);
		}
		/// <summary>
		/// The literal contains "InstancesStatus" with a plural "Instances", so a name spelled with
		/// the singular form does not match and yields null.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetInstancesStatusRequest ToTDM_DFNodeAgentServiceGetInstancesStatusRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceGetInstancesStatusRequest")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetInstancesStatusRequest(generic);
		}
		/// <summary>
		/// It returns null for every name except TDM_DFNodeAgentServiceGetInstancesStatusResponse,
		/// including the request name checked just above.
		/// </summary>
		public static TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetInstancesStatusResponse ToTDM_DFNodeAgentServiceGetInstancesStatusResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_DFNodeAgentServiceGetInstancesStatusResponse")
			{
				return null;
			}
			
			return new TDM_DFNodeAgentServiceMessages.TDM_DFNodeAgentServiceGetInstancesStatusResponse(generic);
		}
		/// <summary>
		/// This is the first conversion into the TDM_NodeWorkerMessages group; the pattern is
		/// unchanged: an exact name match gives a wrapper, and anything else gives null.
		/// </summary>
		public static TDM_NodeWorkerMessages.TDM_NodeWorkerProcessBatchRoutedMessage ToTDM_NodeWorkerProcessBatchRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeWorkerProcessBatchRoutedMessage")
			{
				return null;
			}
			
			return new TDM_NodeWorkerMessages.TDM_NodeWorkerProcessBatchRoutedMessage(generic);
		}
		/// <summary>
		/// TDM_NodeWorkerBatchResultRoutedMessage and
		/// TDM_NodeLimiterServiceBatchResultRoutedMessage share a suffix but differ in prefix, so
		/// each is accepted only by its own method.
		/// </summary>
		public static TDM_NodeWorkerMessages.TDM_NodeWorkerBatchResultRoutedMessage ToTDM_NodeWorkerBatchResultRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeWorkerBatchResultRoutedMessage")
			{
				return null;
			}
			
			return new TDM_NodeWorkerMessages.TDM_NodeWorkerBatchResultRoutedMessage(generic);
		}
		/// <summary>
		/// Dispatchers that try several conversions in turn can stop at the first non-null result,
		/// because at most one literal can equal a given name.
		/// </summary>
		public static TDM_NodeLimiterServiceMessages.TDM_NodeLimiterServiceQueueBatchRoutedMessage ToTDM_NodeLimiterServiceQueueBatchRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeLimiterServiceQueueBatchRoutedMessage")
			{
				return null;
			}
			
			return new TDM_NodeLimiterServiceMessages.TDM_NodeLimiterServiceQueueBatchRoutedMessage(generic);
		}
		/// <summary>
		/// The comparison covers the whole string, so the shared BatchResultRoutedMessage ending
		/// never lets a node-worker message through here.
		/// </summary>
		public static TDM_NodeLimiterServiceMessages.TDM_NodeLimiterServiceBatchResultRoutedMessage ToTDM_NodeLimiterServiceBatchResultRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeLimiterServiceBatchResultRoutedMessage")
			{
				return null;
			}
			
			return new TDM_NodeLimiterServiceMessages.TDM_NodeLimiterServiceBatchResultRoutedMessage(generic);
		}
		/// <summary>
		/// As elsewhere, no argument beyond the extended message is taken; the target type is fixed
		/// by which method the caller invokes.
		/// </summary>
		public static TDM_NodeLimiterServiceMessages.TDM_NodeLimiterServiceCancelBatchesRoutedMessage ToTDM_NodeLimiterServiceCancelBatchesRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_NodeLimiterServiceCancelBatchesRoutedMessage")
			{
				return null;
			}
			
			return new TDM_NodeLimiterServiceMessages.TDM_NodeLimiterServiceCancelBatchesRoutedMessage(generic);
		}
		/// <summary>
		/// This is the first of the TDM_ResourceManagerMessages conversions, which make up most of
		/// the class; each is matched independently by its own literal.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerInvalidateCachedJobFileBroadcast ToTDM_ResourceManagerInvalidateCachedJobFileBroadcast(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerInvalidateCachedJobFileBroadcast")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerInvalidateCachedJobFileBroadcast(generic);
		}
		/// <summary>
		/// A mismatch costs only one string comparison and no allocation, because the constructor
		/// is reached only after the name has matched.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerEnvironmentChangedBroadcast ToTDM_ResourceManagerEnvironmentChangedBroadcast(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerEnvironmentChangedBroadcast")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerEnvironmentChangedBroadcast(generic);
		}
		/// <summary>
		/// The literal is compared character by character, so "ListBatchId" in a different case,
		/// such as "ListBatchID", would make this method return null.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerListBatchIdForEnvironmentRequest ToTDM_ResourceManagerListBatchIdForEnvironmentRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerListBatchIdForEnvironmentRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerListBatchIdForEnvironmentRequest(generic);
		}
		/// <summary>
		/// It is matched only by the response name; a request name returns null even though the two
		/// share everything but their final word.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerListBatchIdForEnvironmentResponse ToTDM_ResourceManagerListBatchIdForEnvironmentResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerListBatchIdForEnvironmentResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerListBatchIdForEnvironmentResponse(generic);
		}
		/// <summary>
		/// The collection request is accepted only under its exact name; a single-environment
		/// request name, checked two methods below, returns null here.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentCollectionRequest ToTDM_ResourceManagerGetEnvironmentCollectionRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetEnvironmentCollectionRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentCollectionRequest(generic);
		}
		/// <summary>
		/// Worked case: for the name TDM_ResourceManagerGetEnvironmentRequest, this method returns
		/// null, since the comparison covers the word Collection as well.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentCollectionResponse ToTDM_ResourceManagerGetEnvironmentCollectionResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetEnvironmentCollectionResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentCollectionResponse(generic);
		}
		/// <summary>
		/// TDM_ResourceManagerGetEnvironmentRequest is a prefix of neither neighbouring name, and
		/// equality rather than prefix testing keeps the three get-environment messages apart.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentRequest ToTDM_ResourceManagerGetEnvironmentRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetEnvironmentRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentRequest(generic);
		}
		/// <summary>
		/// Passing a GetEnvironmentCollectionResponse here returns null, because the extra word
		/// makes the strings unequal.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentResponse ToTDM_ResourceManagerGetEnvironmentResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetEnvironmentResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentResponse(generic);
		}
		/// <summary>
		/// The result depends only on MessageName, so the same message always gives a wrapper or
		/// always gives null, whatever order the calls come in.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerEnvironmentExistsRequest ToTDM_ResourceManagerEnvironmentExistsRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerEnvironmentExistsRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerEnvironmentExistsRequest(generic);
		}
		/// <summary>
		/// This is the response half of the exists pair; its wrapper is constructed from the
		/// generic message exactly as the request wrapper is.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerEnvironmentExistsResponse ToTDM_ResourceManagerEnvironmentExistsResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerEnvironmentExistsResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerEnvironmentExistsResponse(generic);
		}
		/// <summary>
		/// It is distinct from GetEnvironmentRequest by the ByName segment; a message with the
		/// shorter name returns null here.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentByNameRequest ToTDM_ResourceManagerGetEnvironmentByNameRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetEnvironmentByNameRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentByNameRequest(generic);
		}
		/// <summary>
		/// Null is returned for any name but TDM_ResourceManagerGetEnvironmentByNameResponse; a
		/// caller awaiting this reply should treat null as an unexpected message kind.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentByNameResponse ToTDM_ResourceManagerGetEnvironmentByNameResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetEnvironmentByNameResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetEnvironmentByNameResponse(generic);
		}
		/// <summary>
		/// The create, delete and clear environment methods that follow share this exact
		/// check-then-construct body and differ only in their literal and target type.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerCreateEnvironmentRequest ToTDM_ResourceManagerCreateEnvironmentRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerCreateEnvironmentRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerCreateEnvironmentRequest(generic);
		}
		/// <summary>
		/// It is matched only by its own full name; the create request above returns null for this
		/// name, and this method returns null for the request's.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerCreateEnvironmentResponse ToTDM_ResourceManagerCreateEnvironmentResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerCreateEnvironmentResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerCreateEnvironmentResponse(generic);
		}
		/// <summary>
		/// No validation beyond the name occurs here, so a delete request wrapper is produced for
		/// any message carrying this exact name.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteEnvironmentRequest ToTDM_ResourceManagerDeleteEnvironmentRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerDeleteEnvironmentRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteEnvironmentRequest(generic);
		}
		/// <summary>
		/// This is the delete-side response; it returns a fresh wrapper on a match and null
		/// otherwise, like its request partner.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteEnvironmentResponse ToTDM_ResourceManagerDeleteEnvironmentResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerDeleteEnvironmentResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteEnvironmentResponse(generic);
		}
		/// <summary>
		/// A name of TDM_ResourceManagerDeleteEnvironmentRequest reaches null here, because Clear
		/// and Delete are different literals.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerClearEnvironmentRequest ToTDM_ResourceManagerClearEnvironmentRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerClearEnvironmentRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerClearEnvironmentRequest(generic);
		}
		/// <summary>
		/// This closes the environment group; the job-related conversions below follow the same
		/// rules with different literals.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerClearEnvironmentResponse ToTDM_ResourceManagerClearEnvironmentResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerClearEnvironmentResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerClearEnvironmentResponse(generic);
		}
		/// <summary>
		/// The job collection request is matched whole; the single-job names checked next never
		/// equal it, so they return null here.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobCollectionRequest ToTDM_ResourceManagerGetJobCollectionRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobCollectionRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobCollectionRequest(generic);
		}
		/// <summary>
		/// This is the response side of the job collection pair, converted only when MessageName
		/// equals its literal exactly.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobCollectionResponse ToTDM_ResourceManagerGetJobCollectionResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobCollectionResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobCollectionResponse(generic);
		}
		/// <summary>
		/// Worked case: TDM_ResourceManagerGetJobNoThrowRequest returns null here, since extra
		/// characters after GetJob break the equality.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobRequest ToTDM_ResourceManagerGetJobRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobRequest(generic);
		}
		/// <summary>
		/// It accepts only TDM_ResourceManagerGetJobResponse; the NoThrow and ByName response names
		/// fail this check.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobResponse ToTDM_ResourceManagerGetJobResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobResponse(generic);
		}
		/// <summary>
		/// NoThrow is part of the compared literal only; nothing in this method catches or
		/// suppresses exceptions from the constructor.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobNoThrowRequest ToTDM_ResourceManagerGetJobNoThrowRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobNoThrowRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobNoThrowRequest(generic);
		}
		/// <summary>
		/// This is the response side of the NoThrow pair and is matched whole, so GetJobResponse
		/// alone returns null here.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobNoThrowResponse ToTDM_ResourceManagerGetJobNoThrowResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobNoThrowResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobNoThrowResponse(generic);
		}
		/// <summary>
		/// Lookup by name is a different message kind from lookup by id; only the literal
		/// containing ByName passes this check.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobByNameRequest ToTDM_ResourceManagerGetJobByNameRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobByNameRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobByNameRequest(generic);
		}
		/// <summary>
		/// It returns null for the request name above and for plain GetJobResponse, and a wrapper
		/// only for its own exact name.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobByNameResponse ToTDM_ResourceManagerGetJobByNameResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobByNameResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobByNameResponse(generic);
		}
		/// <summary>
		/// The add-job request wrapper receives the generic message unchanged; any job data is
		/// read, if at all, inside its constructor.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerAddJobRequest ToTDM_ResourceManagerAddJobRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerAddJobRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerAddJobRequest(generic);
		}
		/// <summary>
		/// This is the response counterpart of AddJob, converted only when the name matches
		/// character for character.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerAddJobResponse ToTDM_ResourceManagerAddJobResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerAddJobResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerAddJobResponse(generic);
		}
		/// <summary>
		/// Delete job and delete environment differ in the middle segment, so their messages never
		/// cross-convert.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteJobRequest ToTDM_ResourceManagerDeleteJobRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerDeleteJobRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteJobRequest(generic);
		}
		/// <summary>
		/// It returns null for all names except TDM_ResourceManagerDeleteJobResponse, including the
		/// matching request.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteJobResponse ToTDM_ResourceManagerDeleteJobResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerDeleteJobResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerDeleteJobResponse(generic);
		}
		/// <summary>
		/// The upload request is converted purely by name, so a message of any size with this name
		/// reaches the constructor.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerUploadJobFileRequest ToTDM_ResourceManagerUploadJobFileRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerUploadJobFileRequest")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerUploadJobFileRequest(generic);
		}
		/// <summary>
		/// TDM_ResourceManagerUploadJobFileResponse is a prefix of the routed variant's name
		/// checked next, yet equality keeps the two apart: a routed message returns null here.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerUploadJobFileResponse ToTDM_ResourceManagerUploadJobFileResponse(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerUploadJobFileResponse")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerUploadJobFileResponse(generic);
		}
		/// <summary>
		/// This matches only the longer name ending in RoutedMessage; a plain UploadJobFileResponse
		/// returns null here and converts only through the method above.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerUploadJobFileResponseRoutedMessage ToTDM_ResourceManagerUploadJobFileResponseRoutedMessage(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerUploadJobFileResponseRoutedMessage")
			{
				return null;
			}
			
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerUploadJobFileResponseRoutedMessage(generic);
		}
		/// <summary>
		/// This is the last conversion in the class and follows the same rule: an exact name match
		/// gives a new wrapper, and any other name gives null.
		/// </summary>
		public static TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobFilePartRequest ToTDM_ResourceManagerGetJobFilePartRequest(this Skyline.MessageBus.GenericMessage generic) 
		{
			if(generic.MessageName != "TDM_ResourceManagerGetJobFilePartRequest")
			{
				return null;
			}
			
			// As with every method here, the constructor is reached only after the name check, so
			// an unmatched message never creates a TDM_ResourceManagerGetJobFilePartRequest.
			return new TDM_ResourceManagerMessages.TDM_ResourceManagerGetJobFilePartRequest(generic);
		}
	}
}
