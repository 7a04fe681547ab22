/*
 * Each test builds messages either with the typed constructors or from raw JSON through Received,
 * wraps them in a GenericMessage, and reads them back with the matching To<Name>() converter. The
 * tests then check three things: field values survive, and enums keep their wire texts. Responses
 * built from a request copy its CorrelationId and route to its ReplyTo. A converter handed another
 * message's name returns null instead of throwing. Several tests pass messages from hop to hop, so
 * one header and batch id can be followed from producer to worker and back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerWorkerMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeLimiterServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeWorkerMessages;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Job 7: analysis task execution (node agent, batch producer and worker, node limiter, node worker).</summary>
    public class AnalysisTaskMessageTests
    {
        /// <summary>
        /// The header sets the name, a JSON content type and a routing param, plus ReplyTo
        /// "svc-reply" and CorrelationId "c-1". Responses built from requests read this way are
        /// therefore expected to carry "c-1" and route to "svc-reply", as later asserts check.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(new MessageHeader(name, "application/json", "TDM_ASNodeAgentService") { ReplyTo = "svc-reply", CorrelationId = "c-1" },
                Encoding.UTF8.GetBytes(json));

        [Fact]
        public void StartManualTaskWithFilePathRoundTripsAndReplies()
        {
            // A fresh CorrelationGuid lets the assert at 333 prove that the custom header survives
            // the trip through the bus form.
            var header = new CustomHeader(Guid.NewGuid());
            Guid taskId = Guid.NewGuid();
            var parameters = new ArgumentCollection();
            parameters.Add("Threshold", 2.5);
            var request = new TDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest(header, new GuidString(taskId), parameters,
                new List<DataItem> { new DataItem { DataPath = @"C:\data\run1.tdms", NiUsiDataLink = "usi://1" } }, "alice");
            // Routing is set on the request before wrapping, so the converter must carry ReplyTo
            // and CorrelationId through the GenericMessage for the reply at 341 to get them.
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";

            var travelling = new GenericMessage(request);
            // On a request, RoutingParam is the service name, not the ReplyTo value.
            Assert.Equal("TDM_ASNodeAgentService", travelling.Header.RoutingParam);
            var received = travelling.ToTDM_ASNodeAgentServiceStartManualTaskWithFilePathRequest();
            Assert.Equal(header.CorrelationGuid, received.CustomHeader.CorrelationGuid);
            Assert.Equal(taskId, received.ManualTaskId.AsGuid());
            // The argument keeps its double type through JSON, so GetDouble gives back 2.5 without
            // a type error.
            Assert.Equal(2.5, received.Parameters["Threshold"].GetDouble());
            Assert.Equal("usi://1", received.DataItems[0].NiUsiDataLink);
            Assert.Equal("alice", received.User);
            // The log text shows fields as Name=value; the user field appears as "User=" followed
            // by its value.
            Assert.Contains("User=alice", received.GetBodyLogString());
            // The header names the WithFilePath request, so the plain StartManualTask converter
            // returns null instead of throwing.
            Assert.Null(travelling.ToTDM_ASNodeAgentServiceStartManualTaskRequest());

            // The reply takes CorrelationId "c-1" from the received request, and its RoutingParam
            // is the request's ReplyTo, "svc-reply".
            var reply = new GenericMessage(new TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(received, "exec-7"));
            Assert.Equal("c-1", reply.Header.CorrelationId);
            Assert.Equal("svc-reply", reply.Header.RoutingParam);
            var answer = reply.ToTDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse();
            Assert.Equal("exec-7", answer.TaskExecutionId);
            Assert.Null(answer.Error);

            // The error overload leaves TaskExecutionId null and still copies CorrelationId. A
            // reader tells success from failure by Error being null or not.
            var failed = new GenericMessage(new TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(received, new Error(404, "no task")))
                .ToTDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse();
            Assert.Equal(404, failed.Error.Code);
            Assert.Equal("c-1", failed.CorrelationId);
            Assert.Null(failed.TaskExecutionId);
        }

        [Fact]
        public void TaskExecutionListCarriesFiltersAndConvertedExecutions()
        {
            // A client asks by the enums' wire texts; the node agent answers with executions converted from the IA form.
            var request = Received(TDM_ASNodeAgentServiceGetTaskExecutionListRequest.Name,
                "{\"ProcessingStatusList\":[\"eTaskProcessingStatusFinished\"],\"OutcomeStatusList\":[\"eTaskOutcomeStatusError\"]," +
                "\"TaskName\":\"fft\",\"LoggedinUserSid\":\"S-1-5\",\"Offset\":\"2024-03-01T10:00:00Z\",\"Limit\":25}")
                .ToTDM_ASNodeAgentServiceGetTaskExecutionListRequest();
            Assert.Equal(IAProcessingStatus.EtaskProcessingStatusFinished, request.ProcessingStatusList[0]);
            Assert.Equal(IAOutcomeStatus.EtaskOutcomeStatusError, request.OutcomeStatusList[0]);
            Assert.Equal("fft", request.TaskName);
            Assert.Equal(25, request.Limit);
            // The offset is compared after ToUniversalTime, so the test does not depend on the
            // DateTimeKind that deserialization gives back.
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0, DateTimeKind.Utc), request.Offset.ToUniversalTime());

            // Every IA field is filled with a distinct value, so each one can be checked once
            // NewFromIATaskExecution has mapped it into the AS form.
            var ia = new IATaskExecution
            {
                EnvironmentGuid = new GuidString(Guid.NewGuid()), TaskExecutionCorrelationGuid = new GuidString(Guid.NewGuid()),
                Sender = IASender.NodeWorker, TaskGuid = new GuidString(Guid.NewGuid()), TaskName = "fft", ApGuid = new GuidString(Guid.NewGuid()),
                ApName = "ap", DsName = "ds", TaskJson = "{}", QueueTimestamp = new DateTime(2024, 3, 1, 9, 0, 0, DateTimeKind.Utc),
                StartTimestamp = new DateTime(2024, 3, 1, 9, 1, 0, DateTimeKind.Utc), FinishTimestamp = new DateTime(2024, 3, 1, 9, 2, 0, DateTimeKind.Utc),
                ProcessingStatus = IAProcessingStatus.EtaskProcessingStatusFinished, OutcomeStatus = IAOutcomeStatus.EtaskOutcomeStatusError,
                InitializeStatus = true, RunStatus = true, FinalizeStatus = false, SubTaskCount = 3, Workspace = @"\\dfs\ws",
            };
            var next = new DateTime(2024, 3, 1, 9, 2, 0, DateTimeKind.Utc);
            var list = new GenericMessage(new TDM_ASNodeAgentServiceGetTaskExecutionListResponse(request,
                new List<ASTaskExecution> { ASTaskExecution.NewFromIATaskExecution(ia) }, true, next))
                .ToTDM_ASNodeAgentServiceGetTaskExecutionListResponse();
            Assert.Equal("c-1", list.CorrelationId);
            Assert.True(list.MoreRecords);
            Assert.Equal(next, list.NextOffset.ToUniversalTime());

            ASTaskExecution run = list.TaskExecutionList[0];
            Assert.Equal(ia.EnvironmentGuid.Value, run.EnvironmentGuid.Value);
            Assert.Equal(ia.TaskExecutionCorrelationGuid.Value, run.TaskExecutionCorrelationGuid.Value);
            Assert.Equal(ia.TaskGuid.Value, run.TaskGuid.Value);
            Assert.Equal(ia.ApGuid.Value, run.ApGuid.Value);
            // Tuples compare element by element, so one assert checks several fields together.
            Assert.Equal((IASender.NodeWorker, "fft", "ap", "ds"), (run.Sender, run.TaskName, run.ApName, run.DsName));
            Assert.Equal((ia.QueueTimestamp, ia.StartTimestamp, ia.FinishTimestamp),
                (run.QueueTimestamp.ToUniversalTime(), run.StartTimestamp.ToUniversalTime(), run.FinishTimestamp.ToUniversalTime()));
            Assert.Equal((IAProcessingStatus.EtaskProcessingStatusFinished, IAOutcomeStatus.EtaskOutcomeStatusError), (run.ProcessingStatus, run.OutcomeStatus));
            Assert.Equal((true, true, false, 3, @"\\dfs\ws"), (run.InitializeStatus, run.RunStatus, run.FinalizeStatus, run.SubTaskCount, run.Workspace));
            // Fields that only the AS form has keep their defaults.
            Assert.Null(run.Parameters);
            Assert.Equal(ASTaskType.EtaskTypeSchedule, run.TaskType);

            // The id-list sibling reads the same filters.
            var guidRequest = Received(TDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest.Name, "{\"TaskName\":\"fft\",\"Limit\":5}")
                .ToTDM_ASNodeAgentServiceGetTaskExecutionGuidListRequest();
            Assert.Equal(("fft", 5), (guidRequest.TaskName, guidRequest.Limit));
        }

        [Fact]
        public void ResultsProcessedDataAndCancelReplies()
        {
            Guid execution = Guid.NewGuid();
            // A GuidString travels as an object with a Value property holding the guid text, not
            // as a bare string.
            var results = Received(TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest.Name,
                "{\"TaskExecutionId\":{\"Value\":\"" + execution + "\"},\"Offset\":\"2024-01-01T00:00:00Z\",\"Limit\":10}")
                .ToTDM_ASNodeAgentServiceGetTaskExecutionResultListRequest();
            Assert.Equal((execution, 10), (results.TaskExecutionId.AsGuid(), results.Limit));
            // One message list feeds both the result and the notification responses; both expose
            // it under the property Reults.
            var messages = new List<ASMessage> { new ASMessage { SubTaskName = "sub", MessageType = IAMessageType.EnotificationLevelResult, Message = new ASMessageInfo { Info = "42" } } };
            var resultReply = new GenericMessage(new TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse(results, messages, false, DateTime.MinValue))
                .ToTDM_ASNodeAgentServiceGetTaskExecutionResultListResponse();
            Assert.Equal(("sub", IAMessageType.EnotificationLevelResult, "42"),
                (resultReply.Reults[0].SubTaskName, resultReply.Reults[0].MessageType, resultReply.Reults[0].Message.Info));
            var notes = new GenericMessage(new TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse(results, messages, true, DateTime.MinValue))
                .ToTDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse();
            Assert.Equal(("42", true), (notes.Reults[0].Message.Info, notes.MoreRecords));

            // An Offset of 9000000000 is above int's maximum of 2147483647. It reads back intact
            // only because Offset is 64-bit.
            var dataRequest = Received(TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest.Name, "{\"Offset\":9000000000,\"Limit\":2}")
                .ToTDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest();
            Assert.Equal((9000000000L, 2), (dataRequest.Offset, dataRequest.Limit));
            // ItemOffset 9000000001 and NextOffset 9000000002 are also above the int range, so the
            // 64-bit handling is checked inside the payload as well.
            var data = new ProcessedData { DataSourceName = "store", SourceType = DataSourceType.EprocessedDataSourceTypeAsam, Items = new List<ProcessedDataItem> { new ProcessedDataItem { ItemOffset = 9000000001L, ChannelName = "ch" } } };
            var dataReply = new GenericMessage(new TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse(dataRequest, data, true, 9000000002L))
                .ToTDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse();
            Assert.Equal((DataSourceType.EprocessedDataSourceTypeAsam, 9000000001L, "ch", 9000000002L),
                (dataReply.ProcessedData.SourceType, dataReply.ProcessedData.Items[0].ItemOffset, dataReply.ProcessedData.Items[0].ChannelName, dataReply.NextOffset));

            // A cancel is acknowledged by routing alone; its error form carries the error.
            var cancel = new TDM_ASNodeAgentServiceCancelTaskExecutionRequest(new CustomHeader(Guid.NewGuid()), new GuidString(execution));
            // Routing is set by hand here because this request is built with a constructor, not
            // read through Received.
            cancel.ReplyTo = "svc-reply";
            cancel.CorrelationId = "c-9";
            var cancelled = new GenericMessage(cancel).ToTDM_ASNodeAgentServiceCancelTaskExecutionRequest();
            Assert.Equal(execution, cancelled.TaskExecutionId.AsGuid());
            // The success reply has no payload besides routing: its header carries "c-9" and
            // routes to "svc-reply", and its Error reads back null.
            var ack = new GenericMessage(new TDM_ASNodeAgentServiceCancelTaskExecutionResponse(cancelled));
            Assert.Equal(("c-9", "svc-reply"), (ack.Header.CorrelationId, ack.Header.RoutingParam));
            Assert.Null(ack.ToTDM_ASNodeAgentServiceCancelTaskExecutionResponse().Error);
            // The error overload keeps the code, so 409 reads back from Error.Code.
            var refused = new GenericMessage(new TDM_ASNodeAgentServiceCancelTaskExecutionResponse(cancelled, new Error(409, "finished")));
            Assert.Equal(409, refused.ToTDM_ASNodeAgentServiceCancelTaskExecutionResponse().Error.Code);
        }

        [Fact]
        public void WebServiceOperationTravelsByWireTextOnBusAndByNumberInLv()
        {
            // The operation is set by enum member. The bus body writes it as the wire text
            // "StartManualTaskWithASAMODS", whose casing differs from the member name.
            var request = new TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest("/tasks", "POST",
                new Dictionary<string, string> { ["id"] = "1" }, AnalysisServerOperation.StartManualTaskWithAsamods, "env", "{}", "bob");
            var travelling = new GenericMessage(request);
            string bus = Encoding.UTF8.GetString(travelling.BodyBytes);
            Assert.Contains("\"operationId\":\"StartManualTaskWithASAMODS\"", bus);

            // ToLv rewrites the body in place and turns the operation into its enum integer.
            // FromLv must restore the exact bus text, which the string equality at 457 checks.
            TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest.ToLv(travelling);
            Assert.Contains("\"operationId\":6", Encoding.UTF8.GetString(travelling.BodyBytes));
            TDM_ASNodeAgentServiceAnalysisServerWebServiceRequest.FromLv(travelling);
            Assert.Equal(bus, Encoding.UTF8.GetString(travelling.BodyBytes));

            var received = travelling.ToTDM_ASNodeAgentServiceAnalysisServerWebServiceRequest();
            Assert.Equal((AnalysisServerOperation.StartManualTaskWithAsamods, "1", "bob"), (received.OperationId, received.WebParameters["id"], received.User));
            // The log text gives the count of web parameters, here 1.
            Assert.Contains("WebParameters.Count=1", received.GetBodyLogString());
        }

        [Fact]
        public void BatchProducerCancelReadsItsWireKeyAndBroadcastsStatus()
        {
            Guid execution = Guid.NewGuid();
            // The wire key is "TaskExecutionID" with a capital ID, while the property is
            // TaskExecutionId, so the converter must map between the two spellings.
            var routed = Received(TDM_ASBatchProducerCancelTaskExecutionRoutedMessage.Name, "{\"TaskExecutionID\":{\"Value\":\"" + execution + "\"}}")
                .ToTDM_ASBatchProducerCancelTaskExecutionRoutedMessage();
            Assert.Equal(execution, routed.TaskExecutionId.AsGuid());

            var broadcast = new GenericMessage(new TDM_ASBatchProducerCancelTaskExecutionBroadcast(routed.CustomHeader, routed.TaskExecutionId, true));
            // The broadcast writes the same "TaskExecutionID" key, so the spelling holds in both
            // directions.
            Assert.Contains("\"TaskExecutionID\"", Encoding.UTF8.GetString(broadcast.BodyBytes));
            var heard = broadcast.ToTDM_ASBatchProducerCancelTaskExecutionBroadcast();
            Assert.Equal((execution, true), (heard.TaskExecutionId.AsGuid(), heard.CancelAll));

            // A null CustomHeader is accepted, and Started and StatusMessage still round-trip.
            var status = new GenericMessage(new TDM_ASBatchProducerInstanceStatusChangedBroadcast(null, true, "running"))
                .ToTDM_ASBatchProducerInstanceStatusChangedBroadcast();
            Assert.Equal((true, "running"), (status.Started, status.StatusMessage));
        }

        [Fact]
        public void BatchFlowsFromProducerThroughLimiterToWorkerAndBack()
        {
            // One header runs through the whole chain, so its EnvironmentGuid can be checked at
            // the last hop (509).
            var header = new CustomHeader(Guid.NewGuid());
            var batch = new BatchRef(Guid.NewGuid()) { Name = "b1" };
            var args = new ProcessProcedureArguments { BatchRef = batch, Tdq = "q", TaskType = ASTaskType.EtaskTypeManual, OrgModelingContext = new OrgModelingContext { UserId = "u1" } };
            var procedure = new GenericMessage(new TDM_ASBatchProducerProcessProcedureRoutedMessage(header, args));
            // A message for the batch producer routes to "TDM_ASBatchProducer". The worker message
            // at 498 routes to "TDM_NodeWorker".
            Assert.Equal("TDM_ASBatchProducer", procedure.Header.RoutingParam);
            var toWorker = procedure.ToTDM_ASBatchProducerProcessProcedureRoutedMessage();
            // Each hop builds the next message from the fields the previous converter read. The
            // data therefore passes through the bus form several times before the checks.
            var work = new GenericMessage(new TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage(toWorker.CustomHeader, toWorker.ProcessProcedureArguments))
                .ToTDM_ASBatchProducerWorkerProcessProcedureRoutedMessage();
            Assert.Equal(("q", ASTaskType.EtaskTypeManual, "u1"), (work.ProcessProcedureArguments.Tdq, work.ProcessProcedureArguments.TaskType, work.ProcessProcedureArguments.OrgModelingContext.UserId));

            // The limiter takes a list of batch refs, so the single batch is wrapped in a one-item
            // list.
            var queued = new GenericMessage(new TDM_NodeLimiterServiceQueueBatchRoutedMessage(work.CustomHeader, new List<BatchRef> { work.ProcessProcedureArguments.BatchRef }, work.ProcessProcedureArguments.OrgModelingContext))
                .ToTDM_NodeLimiterServiceQueueBatchRoutedMessage();
            var worker = new GenericMessage(new TDM_NodeWorkerProcessBatchRoutedMessage(queued.CustomHeader, queued.BatchRefList, queued.OrgModelingContext));
            Assert.Equal("TDM_NodeWorker", worker.Header.RoutingParam);
            var processing = worker.ToTDM_NodeWorkerProcessBatchRoutedMessage();
            Assert.Equal((batch.IdAsGuid, "b1", "u1"), (processing.BatchRefList[0].IdAsGuid, processing.BatchRefList[0].Name, processing.OrgModelingContext.UserId));

            var outputs = new ArgumentCollection();
            outputs.Add("Runs", 3);
            // CreateFailureObj gives code Failure, and the int argument 3 is read back with GetInt
            // after two more hops.
            var result = new GenericMessage(new TDM_NodeWorkerBatchResultRoutedMessage(processing.CustomHeader, BatchStatus.CreateFailureObj(), outputs))
                .ToTDM_NodeWorkerBatchResultRoutedMessage();
            var limiterResult = new GenericMessage(new TDM_NodeLimiterServiceBatchResultRoutedMessage(result.CustomHeader, result.BatchStatus, result.Arguments))
                .ToTDM_NodeLimiterServiceBatchResultRoutedMessage();
            Assert.Equal((BatchStatusCode.Failure, 3), (limiterResult.BatchStatus.Code, limiterResult.Arguments["Runs"].GetInt()));
            Assert.Equal(header.EnvironmentGuid, limiterResult.CustomHeader.EnvironmentGuid);

            // Cancelling by batch.Id must give the same guid as the batch's IdAsGuid.
            var cancel = new GenericMessage(new TDM_NodeLimiterServiceCancelBatchesRoutedMessage(header, new List<GuidString> { batch.Id }))
                .ToTDM_NodeLimiterServiceCancelBatchesRoutedMessage();
            Assert.Equal(batch.IdAsGuid, cancel.BatchGuidList[0].AsGuid());
            // A broadcast with only a header still converts to a non-null object.
            Assert.NotNull(new GenericMessage(new TDM_ASBatchProducerWorkerBatchCompletedBroadcast(header)).ToTDM_ASBatchProducerWorkerBatchCompletedBroadcast());
        }

        [Fact]
        public void EachConverterTakesOnlyItsOwnName()
        {
            // Each entry maps a message name to its converter, so the loop can check acceptance
            // and refusal for every entry.
            var converters = new Dictionary<string, Func<GenericMessage, object>>
            {
                [TDM_ASNodeAgentServiceStartManualTaskRequest.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskRequest(),
                [TDM_ASNodeAgentServiceStartManualTaskResponse.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskResponse(),
                [TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest(),
                [TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse(),
                [TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest(),
                [TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse(),
                [TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest(),
                [TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse.Name] = g => g.ToTDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse(),
                [TDM_ASNodeAgentServiceGetTaskExecutionRequest.Name] = g => g.ToTDM_ASNodeAgentServiceGetTaskExecutionRequest(),
                [TDM_ASNodeAgentServiceGetTaskExecutionResponse.Name] = g => g.ToTDM_ASNodeAgentServiceGetTaskExecutionResponse(),
                [TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest.Name] = g => g.ToTDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest(),
                [TDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse.Name] = g => g.ToTDM_ASNodeAgentServiceGetTaskExecutionGuidListResponse(),
                [TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse.Name] = g => g.ToTDM_ASNodeAgentServiceAnalysisServerWebServiceResponse(),
                [TDM_ASBatchProducerThroughputEnabledBroadcast.Name] = g => g.ToTDM_ASBatchProducerThroughputEnabledBroadcast(),
                [TDM_ASBatchProducerInstanceSettingsChangedBroadcast.Name] = g => g.ToTDM_ASBatchProducerInstanceSettingsChangedBroadcast(),
            };
            foreach (var own in converters)
            {
                // With an empty "{}" body, each converter still accepts its own name. The result's
                // type name equals the message's Name constant.
                object typed = own.Value(Received(own.Key, "{}"));
                Assert.Equal(own.Key, typed.GetType().Name);
                // GetTaskExecutionListRequest is not a key in the map, so every converter here
                // must return null for it.
                Assert.Null(own.Value(Received(TDM_ASNodeAgentServiceGetTaskExecutionListRequest.Name, "{}")));
            }
        }
    }
}
