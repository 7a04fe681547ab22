/*
 * Converts a GenericMessage from the Skyline message bus into one of fifty strongly typed audit
 * message wrappers, with one extension method per target type. Each method reads the message's
 * MessageName and compares it with the exact name of its target type. On a mismatch it returns
 * null; on a match it passes the same GenericMessage to that type's constructor. The first
 * twenty-three methods yield routed messages from TDM_InformationAuditMessages, and the rest yield
 * request and response types from TDM_InformationAuditReadMessages. The class holds no fields and
 * the methods share no state, so they can be called in any order, and a caller can offer one
 * message to several converters and keep the first non-null result.
 */
using System.ComponentModel.Composition;
using NationalInstruments.Skyline.MessageBus;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public static partial class MessageLibraryMessageLibraryMessagesMessageExtensions
	{
	    /// <summary>
	    /// Returns the create-batch routed wrapper only when MessageName matches. The wrapper's
	    /// constructor is handed the very GenericMessage instance passed in, and this method reads
	    /// nothing from it except MessageName.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateBatchRoutedMessage ToTDM_InformationAuditCreateBatchRoutedMessage(this GenericMessage generic)
        {
            // The comparison is exact and case-sensitive. A name such as
            // "tdm_informationauditcreatebatchroutedmessage" fails it and takes the null branch. A
            // null MessageName also differs from the literal and returns null.
            if (generic.MessageName != "TDM_InformationAuditCreateBatchRoutedMessage") 
            {
                // Null means "not this message type" rather than an error. A caller must test the
                // result before using it, which lets one message be tried against several
                // converters without catching exceptions.
                return null;
            }
            
            // Reached only after the name check passes, so this constructor is never called from
            // here with a message named for another type. Each successful call allocates a new
            // wrapper; nothing is cached between calls.
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateBatchRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Example: a message named "TDM_InformationAuditCreateJobRoutedMessage" passes the check
	    /// below and yields a wrapper. The same message given to the create-batch converter above
	    /// returns null, because each converter accepts exactly one name.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateJobRoutedMessage ToTDM_InformationAuditCreateJobRoutedMessage(this GenericMessage generic)
        {
            // The literal is a separate string from the type name. Renaming the result type does
            // not change which MessageName this method accepts.
            if (generic.MessageName != "TDM_InformationAuditCreateJobRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateJobRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Whole-string equality keeps this converter apart from the create-batch one.
	    /// "TDM_InformationAuditCreateBatchRoutedMessage" shares its start and end with this name
	    /// but is not equal to it, so it returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateMessageForBatchRoutedMessage ToTDM_InformationAuditCreateMessageForBatchRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditCreateMessageForBatchRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateMessageForBatchRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Job form of the create-message converter. A name ending in "ForBatchRoutedMessage"
	    /// returns null here because the checked literal differs in the word Job.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateMessageForJobRoutedMessage ToTDM_InformationAuditCreateMessageForJobRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditCreateMessageForJobRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateMessageForJobRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Accepts only the task-execution form of the create-message name. As in every converter
	    /// here, the constructor receives the original GenericMessage, and nothing is read or
	    /// changed here beyond MessageName.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage ToTDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Reads MessageName once and does nothing else with the message before construction. Any
	    /// check on the message's other contents happens, if at all, outside this method.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateProcessedDataRoutedMessage ToTDM_InformationAuditCreateProcessedDataRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditCreateProcessedDataRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditCreateProcessedDataRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// First of three batch status setters (Running, Scheduled, Success) whose names differ
	    /// only in the status word. For example,
	    /// "TDM_InformationAuditSetBatchStatusScheduledRoutedMessage" returns null here but gets a
	    /// wrapper from the converter below.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetBatchStatusRunningRoutedMessage ToTDM_InformationAuditSetBatchStatusRunningRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditSetBatchStatusRunningRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetBatchStatusRunningRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Returns a wrapper only for the Scheduled status name. The three setter literals are all
	    /// different, so at most one of the Running, Scheduled and Success converters returns
	    /// non-null for any given message.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetBatchStatusScheduledRoutedMessage ToTDM_InformationAuditSetBatchStatusScheduledRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditSetBatchStatusScheduledRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetBatchStatusScheduledRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Completes the batch status trio. Because names are matched exactly, a status word with
	    /// other casing, such as "success", does not match and null comes back.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetBatchStatusSuccessRoutedMessage ToTDM_InformationAuditSetBatchStatusSuccessRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditSetBatchStatusSuccessRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetBatchStatusSuccessRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Same check-then-wrap shape as the batch setters, but for task executions.
	    /// "TDM_InformationAuditSetBatchStatusRunningRoutedMessage" differs in the entity word and
	    /// yields null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage ToTDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// The status is expressed only by which type is returned, and that choice rests purely on
	    /// MessageName. This method reads no status field from the message.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage ToTDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// A null return here means only that MessageName was not this exact success name. It says
	    /// nothing about the message's content, which this method never inspects.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage ToTDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// First of four batch update converters (FinishTime, OutcomeStatus, ProcessingStatus,
	    /// StartTime). Each accepts its own literal and returns null for the other three names.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage ToTDM_InformationAuditUpdateBatchFinishTimeRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Separate from the SetBatchStatus converters above.
	    /// "TDM_InformationAuditSetBatchStatusSuccessRoutedMessage" does not equal this name, so a
	    /// status-set message returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage ToTDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Matches only the processing-status update. An outcome-status message shares the prefix
	    /// "TDM_InformationAuditUpdateBatch", but it fails the equality test and gets null.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage ToTDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Start-time counterpart of the batch finish-time converter. The two literals differ only
	    /// in Start versus Finish, and exact comparison keeps each from accepting the other's
	    /// messages.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchStartTimeRoutedMessage ToTDM_InformationAuditUpdateBatchStartTimeRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateBatchStartTimeRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateBatchStartTimeRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Job-level form of the batch finish-time converter. Given
	    /// "TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage" it returns null, and the batch
	    /// converter likewise returns null for this job name.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobFinishTimeRoutedMessage ToTDM_InformationAuditUpdateJobFinishTimeRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateJobFinishTimeRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobFinishTimeRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Returns the job outcome-status wrapper only on an exact name match. Because the name is
	    /// checked before anything else, the constructor runs only for messages that carry this
	    /// name.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage ToTDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Job processing-status converter. Its result type lives in TDM_InformationAuditMessages,
	    /// like the converters above it and unlike the Read request and response converters further
	    /// down.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage ToTDM_InformationAuditUpdateJobProcessingStatusRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Last job-level update converter. For a message named
	    /// "TDM_InformationAuditUpdateJobStartTimeRoutedMessage", the mismatch branch is skipped
	    /// and the constructor receives that message untouched by this method.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobStartTimeRoutedMessage ToTDM_InformationAuditUpdateJobStartTimeRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateJobStartTimeRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateJobStartTimeRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// No other literal in this class contains SubRecord. A message with this name therefore
	    /// gets a non-null result from this method and null from every other converter here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage ToTDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Matches the task-execution finish-time update. It returns null for the batch and job
	    /// finish-time names, which differ in the entity word.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage ToTDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// Last of the twenty-three routed-message converters, all of whose results live in
	    /// TDM_InformationAuditMessages. The Read converters that follow switch namespace but keep
	    /// the same check.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage ToTDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage(generic);
		}
	
	    /// <summary>
	    /// From here on, results come from TDM_InformationAuditReadMessages and are request or
	    /// response types. The test is still an exact comparison against the target type's own
	    /// name.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadCreateEnvironmentRequest ToTDM_InformationAuditReadCreateEnvironmentRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadCreateEnvironmentRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadCreateEnvironmentRequest(generic);
		}
	
	    /// <summary>
	    /// Pairs with the request converter above. A message named
	    /// "TDM_InformationAuditReadCreateEnvironmentRequest" returns null here, so which converter
	    /// gives non-null tells a request from its response.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadCreateEnvironmentResponse ToTDM_InformationAuditReadCreateEnvironmentResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadCreateEnvironmentResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadCreateEnvironmentResponse(generic);
		}
	
	    /// <summary>
	    /// Accepts only the delete-environment request name. This method sends and answers nothing
	    /// itself; it only exposes the GenericMessage through the typed request wrapper.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadDeleteEnvironmentRequest ToTDM_InformationAuditReadDeleteEnvironmentRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadDeleteEnvironmentRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadDeleteEnvironmentRequest(generic);
		}
	
	    /// <summary>
	    /// Returns null for the matching request name, which differs only in the final word,
	    /// Request versus Response.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadDeleteEnvironmentResponse ToTDM_InformationAuditReadDeleteEnvironmentResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadDeleteEnvironmentResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadDeleteEnvironmentResponse(generic);
		}
	
	    /// <summary>
	    /// Builds the environment-exists request wrapper on an exact name match. Like every
	    /// converter here it allocates a new object per matching call, so two calls on one message
	    /// yield two distinct wrappers.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadEnvironmentExistsRequest ToTDM_InformationAuditReadEnvironmentExistsRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadEnvironmentExistsRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadEnvironmentExistsRequest(generic);
		}
	
	    /// <summary>
	    /// The response counterpart. Its literal ends in "Response", so the request message handled
	    /// above returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadEnvironmentExistsResponse ToTDM_InformationAuditReadEnvironmentExistsResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadEnvironmentExistsResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadEnvironmentExistsResponse(generic);
		}
	
	    /// <summary>
	    /// The neighbouring name with Guid in it,
	    /// "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest", is a different
	    /// literal, so that message returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest ToTDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequest(generic);
		}
	
	    /// <summary>
	    /// Response for the batch-collection query. Only the exact
	    /// "TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse" passes; the Guid
	    /// variant and the request form both return null.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse ToTDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchCollectionForTaskExecutionResponse(generic);
		}
	
	    /// <summary>
	    /// Guid-collection request converter. Its name contains the plain collection name's pieces
	    /// plus "Guid", but exact equality means neither converter accepts the other's message.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest ToTDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest(generic);
		}
	
	    /// <summary>
	    /// Completes the Guid-collection request and response pair. A null result here means the
	    /// name was anything other than this exact response name.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse ToTDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse(generic);
		}
	
	    /// <summary>
	    /// The short name "TDM_InformationAuditReadGetBatchRequest" starts the same way as the
	    /// longer collection names only up to "GetBatch". Those longer names are unequal and return
	    /// null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchRequest ToTDM_InformationAuditReadGetBatchRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetBatchRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchRequest(generic);
		}
	
	    /// <summary>
	    /// Single-batch response converter. Collection responses for batches have longer names and
	    /// are rejected by the equality test.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchResponse ToTDM_InformationAuditReadGetBatchResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetBatchResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetBatchResponse(generic);
		}
	
	    /// <summary>
	    /// Single-environment request. "TDM_InformationAuditReadGetEnvironmentCollectionRequest"
	    /// contains the extra word Collection and so returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentRequest ToTDM_InformationAuditReadGetEnvironmentRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetEnvironmentRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentRequest(generic);
		}
	
	    /// <summary>
	    /// Single-environment response. It accepts neither the collection response nor any request
	    /// name.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentResponse ToTDM_InformationAuditReadGetEnvironmentResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetEnvironmentResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentResponse(generic);
		}
	
	    /// <summary>
	    /// Environment-collection request. It is distinguished from the single-environment request
	    /// purely by the word Collection in the checked literal.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentCollectionRequest ToTDM_InformationAuditReadGetEnvironmentCollectionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetEnvironmentCollectionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentCollectionRequest(generic);
		}
	
	    /// <summary>
	    /// Environment-collection response. A mismatch returns null without reading anything else
	    /// from the message.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentCollectionResponse ToTDM_InformationAuditReadGetEnvironmentCollectionResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetEnvironmentCollectionResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetEnvironmentCollectionResponse(generic);
		}
	
	    /// <summary>
	    /// Processed-data request scoped by batch. The task-execution-scoped name differs after
	    /// "For", so that message returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest ToTDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetProcessedDataCollectionForBatchRequest(generic);
		}
	
	    /// <summary>
	    /// Response to the batch-scoped processed-data query. It returns a wrapper only for this
	    /// exact literal and null otherwise.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse ToTDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetProcessedDataCollectionForBatchResponse(generic);
		}
	
	    /// <summary>
	    /// Processed-data request scoped by task execution. The batch-scoped request name fails the
	    /// equality test and yields null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest ToTDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest(generic);
		}
	
	    /// <summary>
	    /// Single task-execution request. Collection and Guid-collection request names are longer
	    /// strings and are rejected.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionRequest ToTDM_InformationAuditReadGetTaskExecutionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionRequest(generic);
		}
	
	    /// <summary>
	    /// Single task-execution response. It follows the same null-on-mismatch rule, so callers
	    /// must check for null before use.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionResponse ToTDM_InformationAuditReadGetTaskExecutionResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionResponse(generic);
		}
	
	    /// <summary>
	    /// Task-execution collection request.
	    /// "TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest" adds Guid and therefore
	    /// returns null here.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionCollectionRequest ToTDM_InformationAuditReadGetTaskExecutionCollectionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionCollectionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionCollectionRequest(generic);
		}
	
	    /// <summary>
	    /// Task-execution collection response. It is accepted only under its exact name, case
	    /// included.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionCollectionResponse ToTDM_InformationAuditReadGetTaskExecutionCollectionResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionCollectionResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionCollectionResponse(generic);
		}
	
	    /// <summary>
	    /// Guid-collection request for task executions. It is kept apart from the plain collection
	    /// request by the word Guid in the literal.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest ToTDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest(generic);
		}
	
	    /// <summary>
	    /// Guid-collection response for task executions. The constructor is handed the caller's
	    /// GenericMessage after the name check alone.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse ToTDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(generic);
		}
	
	    /// <summary>
	    /// Reset-store request converter. Like the others, it returns a wrapper only; any action
	    /// tied to this request happens outside this method.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadResetStoreRequest ToTDM_InformationAuditReadResetStoreRequest(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadResetStoreRequest") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadResetStoreRequest(generic);
		}
	
	    /// <summary>
	    /// Last converter. Like every method above, it returns null on a name mismatch and
	    /// otherwise a new wrapper built around the given GenericMessage.
	    /// </summary>
	    public static NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadResetStoreResponse ToTDM_InformationAuditReadResetStoreResponse(this GenericMessage generic)
        {
            if (generic.MessageName != "TDM_InformationAuditReadResetStoreResponse") 
            {
                return null;
            }
            
            return new NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages.TDM_InformationAuditReadResetStoreResponse(generic);
		}
	}
}
