/*
 * Tests for the information-audit write messages, which are routed to "TDM_InformationAudit" and
 * have no reply. One test sends a filled task execution and reads it back, another reads bodies
 * written as JSON by hand, and a table-driven test runs all 26 write messages from
 * AllWriteMessages. For each entry it checks that only that entry's converter accepts the message,
 * that the received message writes the same body again, and that its log shows no default values.
 * It also checks that the entry's ToLv rewrites the body without enum names beginning "eTask" or
 * "eNotification", and that FromLv restores the exact original text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Job 3: the information audit write side, routed create/update/set-status messages.</summary>
    public class InformationAuditWriteMessageTests
    {
        /// <summary>
        /// UTC with seconds set, so time-of-day loss would show in the comparisons.
        /// </summary>
        private static readonly DateTime When = new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc);

        /// <summary>
        /// Routing parameter only, with no ReplyTo or CorrelationId, as for a one-way routed
        /// message.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(new MessageHeader(name, "application/json", "TDM_InformationAudit"), Encoding.UTF8.GetBytes(json));

        [Fact]
        public void CreateTaskExecutionTravelsAndConvertsBack()
        {
            // Non-default header values, so their survival is actually tested.
            var header = new CustomHeader(Guid.NewGuid()) { BatchTimeOut = 30, UseInformationAudit = true };
            var taskGuid = Guid.NewGuid();
            // Fields are set to distinct non-default values so each assertion below can tell them
            // apart from defaults.
            var task = new IATaskExecution
            {
                TaskExecutionCorrelationGuid = new GuidString(Guid.NewGuid()),
                TaskGuid = new GuidString(taskGuid),
                TaskName = "fft",
                Sender = IASender.NodeAgent,
                QueueTimestamp = When,
                ProcessingStatus = IAProcessingStatus.EtaskProcessingStatusRunning,
                OutcomeStatus = IAOutcomeStatus.EtaskOutcomeStatusWarning,
                RunStatus = true,
                SubTaskCount = 3,
                Workspace = @"\\dfs\ws",
            };

            // The routing parameter comes from the message class, not from the caller.
            var travelling = new GenericMessage(new TDM_InformationAuditCreateTaskExecutionRoutedMessage(header, task));
            Assert.Equal("TDM_InformationAudit", travelling.Header.RoutingParam);

            var received = travelling.ToTDM_InformationAuditCreateTaskExecutionRoutedMessage();
            Assert.Equal(header.CorrelationGuid, received.CustomHeader.CorrelationGuid);
            Assert.Equal(30, received.CustomHeader.BatchTimeOut);
            Assert.Equal(taskGuid, received.TaskExecution.TaskGuid.AsGuid());
            Assert.Equal("fft", received.TaskExecution.TaskName);
            Assert.Equal(IASender.NodeAgent, received.TaskExecution.Sender);
            Assert.Equal(When, received.TaskExecution.QueueTimestamp);
            Assert.Equal(IAProcessingStatus.EtaskProcessingStatusRunning, received.TaskExecution.ProcessingStatus);
            Assert.Equal(IAOutcomeStatus.EtaskOutcomeStatusWarning, received.TaskExecution.OutcomeStatus);
            Assert.True(received.TaskExecution.RunStatus);
            Assert.Equal(3, received.TaskExecution.SubTaskCount);
            Assert.Equal(@"\\dfs\ws", received.TaskExecution.Workspace);
            // A nested object appears in the log only as its type's full name, not as its fields.
            Assert.Contains("TaskExecution=" + typeof(IATaskExecution).FullName, received.GetBodyLogString());

            // The create and create-or-update messages share a body shape; only the name tells them apart.
            Assert.Null(travelling.ToTDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage());
        }

        [Fact]
        public void BodiesSentByAnotherServiceReadIntoTheirFields()
        {
            // EnvironmentGuid is read back as a string here, so it is compared as text.
            string env = Guid.NewGuid().ToString();
            // The same header JSON is reused in every body below.
            string header = "{\"EnvironmentGuid\":\"" + env + "\",\"CorrelationGuid\":\"c-9\"}";
            string id = Guid.NewGuid().ToString();

            // Each class's static Name gives the message name the converter expects.
            var outcome = Received(TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage.Name,
                "{\"CustomHeader\":" + header + ",\"CorrelationGuid\":{\"Value\":\"" + id + "\"},\"NewStatus\":\"eTaskOutcomeStatusTimeout\"}")
                .ToTDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage();
            Assert.Equal(env, outcome.CustomHeader.EnvironmentGuid);
            // A GuidString's text is read from its Value property.
            Assert.Equal(id, outcome.CorrelationGuid.Value);
            Assert.Equal(IAOutcomeStatus.EtaskOutcomeStatusTimeout, outcome.NewStatus);
            // The wire name starts with "eTask", while the log shows the enum member name
            // "EtaskOutcomeStatusTimeout".
            Assert.Contains("NewStatus=EtaskOutcomeStatusTimeout | ", outcome.GetBodyLogString());

            // The processed data id travels under the key "ProcessedDataID".
            var data = Received(TDM_InformationAuditCreateProcessedDataRoutedMessage.Name,
                "{\"CustomHeader\":" + header + ",\"ProcessedData\":{\"BatchCorrelationGuid\":{\"Value\":\"" + id + "\"},\"ProcessedDataID\":77,\"ProcessedDataJson\":\"{}\"}}")
                .ToTDM_InformationAuditCreateProcessedDataRoutedMessage();
            // The id is read as a 64-bit value.
            Assert.Equal(77L, data.ProcessedData.ProcessedDataId);
            Assert.Equal(id, data.ProcessedData.BatchCorrelationGuid.Value);
            Assert.Equal("{}", data.ProcessedData.ProcessedDataJson);

            var start = Received(TDM_InformationAuditUpdateJobStartTimeRoutedMessage.Name,
                "{\"CustomHeader\":" + header + ",\"JobCorrelationGuid\":{\"Value\":\"" + id + "\"},\"Timestamp\":\"2021-03-04T05:06:07Z\"}")
                .ToTDM_InformationAuditUpdateJobStartTimeRoutedMessage();
            Assert.Equal(id, start.JobCorrelationGuid.Value);
            // Compared in UTC because the kind of the parsed time may differ from When's.
            Assert.Equal(When, start.Timestamp.ToUniversalTime());

            var note = Received(TDM_InformationAuditCreateMessageForBatchRoutedMessage.Name,
                "{\"CustomHeader\":" + header + ",\"Message\":{\"BatchCorrelationGuid\":{\"Value\":\"" + id + "\"},\"MessageType\":\"eNotificationLevelWarning\",\"MessageText\":\"disk low\"}}")
                .ToTDM_InformationAuditCreateMessageForBatchRoutedMessage();
            Assert.Equal(IAMessageType.EnotificationLevelWarning, note.Message.MessageType);
            Assert.Equal("disk low", note.Message.MessageText);
            Assert.Equal(id, note.Message.BatchCorrelationGuid.Value);

            // A message without a body reads as defaults instead of failing.
            var empty = Received(TDM_InformationAuditSetBatchStatusRunningRoutedMessage.Name, "")
                .ToTDM_InformationAuditSetBatchStatusRunningRoutedMessage();
            // An empty body gives a null guid and a default timestamp.
            Assert.Null(empty.BatchCorrelationGuid);
            Assert.Equal(default(DateTime), empty.Timestamp);
        }

        [Fact]
        public void EveryWriteMessageConvertsOnlyUnderItsNameAndRoundTripsThroughLv()
        {
            List<Entry> all = AllWriteMessages();
            foreach (Entry entry in all)
            {
                // Each message is sent and received one at a time; all share the same routing
                // parameter.
                var travelling = new GenericMessage(entry.Message);
                string name = travelling.MessageName;
                // The sent body is kept as text for the round-trip and Lv comparisons below.
                string body = Encoding.UTF8.GetString(travelling.BodyBytes);
                Assert.Equal("TDM_InformationAudit", travelling.Header.RoutingParam);

                // The message's own converter must return the same type.
                object received = entry.Convert(travelling);
                Assert.IsType(entry.Message.GetType(), received);
                // Every other converter must return null, because several bodies have the same
                // shape and only the message name tells them apart.
                foreach (Entry other in all)
                {
                    if (other != entry)
                        Assert.True(other.Convert(travelling) == null, name + " accepted by another converter");
                }

                // The received body reads into the same body type and is sent on unchanged.
                Assert.Equal(body, Encoding.UTF8.GetString(new GenericMessage((MessageBase)received).BodyBytes));

                // Every field was set to a non-default value, so an empty or default value in the
                // log means a property reads another field than the one it writes.
                string log = ((dynamic)received).GetBodyLogString();
                // CustomHeader is logged first and, like any nested object, shows as its type
                // name.
                Assert.StartsWith("CustomHeader=" + typeof(CustomHeader).FullName + " | ", log);
                // "= |" means a field was logged with empty text.
                Assert.DoesNotContain("= |", log);
                // Catches a DateTime left at its default, whose date prints as 01/01/0001.
                Assert.DoesNotContain("01/01/0001", log);
                // These two member names are treated as what an unset status field would print, so
                // their presence flags a field not carried over.
                Assert.DoesNotContain("NotExecuted", log);
                Assert.DoesNotContain("EtaskProcessingStatusScheduled", log);

                // The sent body is replayed as an incoming message so the Lv conversions act on it
                // in place.
                GenericMessage lv = Received(name, body);
                // ToLv rewrites the body so no quoted value begins with "eTask" or
                // "eNotification".
                entry.ToLv(lv);
                string lvBody = Encoding.UTF8.GetString(lv.BodyBytes);
                Assert.DoesNotContain("\"eTask", lvBody);
                Assert.DoesNotContain("\"eNotification", lvBody);
                // FromLv must be an exact inverse: the restored body has to equal the original
                // text character for character.
                entry.FromLv(lv);
                Assert.Equal(body, Encoding.UTF8.GetString(lv.BodyBytes));
            }

            // The count forces a new write message to be added to the table.
            Assert.Equal(26, all.Count);
        }

        /// <summary>
        /// One table row: a message to send, its converter, and its two Lv body conversions.
        /// </summary>
        private sealed class Entry
        {
            public MessageBase Message;
            public Func<GenericMessage, object> Convert;
            public Action<GenericMessage> ToLv;
            public Action<GenericMessage> FromLv;
        }

        /// <summary>
        /// Shorthand that keeps each table row on one line.
        /// </summary>
        private static Entry E(MessageBase message, Func<GenericMessage, object> convert, Action<GenericMessage> toLv, Action<GenericMessage> fromLv) =>
            new Entry { Message = message, Convert = convert, ToLv = toLv, FromLv = fromLv };

        /// <summary>
        /// Every message shares one header and one GuidString, so the status and time messages have
        /// identical bodies and differ only by name, which the converter check relies on.
        /// </summary>
        private static List<Entry> AllWriteMessages()
        {
            var h = new CustomHeader(Guid.NewGuid());
            var g = new GuidString(Guid.NewGuid());
            var outcome = IAOutcomeStatus.EtaskOutcomeStatusError;
            var processing = IAProcessingStatus.EtaskProcessingStatusFinished;
            // Only some fields are set; the unset ones stay at defaults without tripping the log
            // checks, because nested objects are logged by type name only.
            var task = new IATaskExecution { TaskGuid = g, OutcomeStatus = outcome, StartTimestamp = When };
            var message = new IAMessage { JobCorrelationGuid = g, MessageType = IAMessageType.EnotificationLevelError, Timestamp = When };
            // The list holds 26 entries, the number the table-driven test asserts.
            return new List<Entry>
            {
                E(new TDM_InformationAuditCreateBatchRoutedMessage(h, new IABatch { BatchCorrelationGuid = g, OutcomeStatus = outcome, QueueTimestamp = When }), m => m.ToTDM_InformationAuditCreateBatchRoutedMessage(), TDM_InformationAuditCreateBatchRoutedMessage.ToLv, TDM_InformationAuditCreateBatchRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateJobRoutedMessage(h, new IAJob { JobCorrelationGuid = g, ProcessingStatus = processing, Sender = IASender.NodeWorker }), m => m.ToTDM_InformationAuditCreateJobRoutedMessage(), TDM_InformationAuditCreateJobRoutedMessage.ToLv, TDM_InformationAuditCreateJobRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateProcessedDataRoutedMessage(h, new IAProcessedData { BatchCorrelationGuid = g, ProcessedDataId = 5 }), m => m.ToTDM_InformationAuditCreateProcessedDataRoutedMessage(), TDM_InformationAuditCreateProcessedDataRoutedMessage.ToLv, TDM_InformationAuditCreateProcessedDataRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateTaskExecutionRoutedMessage(h, task), m => m.ToTDM_InformationAuditCreateTaskExecutionRoutedMessage(), TDM_InformationAuditCreateTaskExecutionRoutedMessage.ToLv, TDM_InformationAuditCreateTaskExecutionRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage(h, task), m => m.ToTDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage(), TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage.ToLv, TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateMessageForBatchRoutedMessage(h, message), m => m.ToTDM_InformationAuditCreateMessageForBatchRoutedMessage(), TDM_InformationAuditCreateMessageForBatchRoutedMessage.ToLv, TDM_InformationAuditCreateMessageForBatchRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateMessageForJobRoutedMessage(h, message), m => m.ToTDM_InformationAuditCreateMessageForJobRoutedMessage(), TDM_InformationAuditCreateMessageForJobRoutedMessage.ToLv, TDM_InformationAuditCreateMessageForJobRoutedMessage.FromLv),
                E(new TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage(h, message), m => m.ToTDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage(), TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage.ToLv, TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessage.FromLv),
                E(new TDM_InformationAuditSetBatchStatusScheduledRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditSetBatchStatusScheduledRoutedMessage(), TDM_InformationAuditSetBatchStatusScheduledRoutedMessage.ToLv, TDM_InformationAuditSetBatchStatusScheduledRoutedMessage.FromLv),
                E(new TDM_InformationAuditSetBatchStatusRunningRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditSetBatchStatusRunningRoutedMessage(), TDM_InformationAuditSetBatchStatusRunningRoutedMessage.ToLv, TDM_InformationAuditSetBatchStatusRunningRoutedMessage.FromLv),
                E(new TDM_InformationAuditSetBatchStatusSuccessRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditSetBatchStatusSuccessRoutedMessage(), TDM_InformationAuditSetBatchStatusSuccessRoutedMessage.ToLv, TDM_InformationAuditSetBatchStatusSuccessRoutedMessage.FromLv),
                E(new TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage(), TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage.ToLv, TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage.FromLv),
                E(new TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage(), TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage.ToLv, TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage.FromLv),
                E(new TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage(), TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage.ToLv, TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateBatchStartTimeRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditUpdateBatchStartTimeRoutedMessage(), TDM_InformationAuditUpdateBatchStartTimeRoutedMessage.ToLv, TDM_InformationAuditUpdateBatchStartTimeRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditUpdateBatchFinishTimeRoutedMessage(), TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage.ToLv, TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage(h, g, outcome), m => m.ToTDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage(), TDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateBatchOutcomeStatusRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage(h, g, processing), m => m.ToTDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage(), TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage(h, g, outcome), m => m.ToTDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage(), TDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateSubRecordOutcomeStatusRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateJobStartTimeRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditUpdateJobStartTimeRoutedMessage(), TDM_InformationAuditUpdateJobStartTimeRoutedMessage.ToLv, TDM_InformationAuditUpdateJobStartTimeRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateJobFinishTimeRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditUpdateJobFinishTimeRoutedMessage(), TDM_InformationAuditUpdateJobFinishTimeRoutedMessage.ToLv, TDM_InformationAuditUpdateJobFinishTimeRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage(h, g, outcome), m => m.ToTDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage(), TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage(h, g, processing), m => m.ToTDM_InformationAuditUpdateJobProcessingStatusRoutedMessage(), TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage(h, g, When), m => m.ToTDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage(), TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage.ToLv, TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage(h, g, outcome), m => m.ToTDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage(), TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage.FromLv),
                E(new TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage(h, g, processing), m => m.ToTDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage(), TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage.ToLv, TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage.FromLv),
            };
        }
    }
}
