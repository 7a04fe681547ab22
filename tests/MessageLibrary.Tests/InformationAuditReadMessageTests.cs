/*
 * Tests that information-audit read messages survive a trip through GenericMessage: each is built
 * with its outgoing constructor, wrapped, and turned back by its static To… converter or its
 * (MessageHeader, byte[]) constructor, then compared field by field. Two tests use fixed values
 * and hand-written JSON bodies as another service would send them. The other two find message
 * types and converters by reflection over the library assembly and pass each type to
 * AssertTravels. AssertTravels fills constructor arguments through Make, which counts up _seed on
 * every call so values within one test differ from each other and from defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages;
using Newtonsoft.Json;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>
    /// Job 4: information audit, read side, and the rule for the classes of the other bus version
    /// that are built from (MessageHeader, byte[]).
    /// </summary>
    public class InformationAuditReadMessageTests
    {
        /// <summary>
        /// Assembly scanned by the reflection tests for message types, converters and
        /// (MessageHeader, byte[]) constructors.
        /// </summary>
        private static readonly Assembly Library = typeof(CustomHeader).Assembly;

        /// <summary>
        /// UTC kind, so it matches values read back after ToUniversalTime.
        /// </summary>
        private static readonly DateTime Noon = new DateTime(2021, 3, 4, 12, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Routing source passed to response constructors; its values match the ReplyTo and
        /// CorrelationId set on sent requests, so the reply checks can expect "svc-reply" and
        /// "c-1".
        /// </summary>
        private sealed class Requester : IRoutingSource
        {
            public string ReplyTo => "svc-reply";

            public string CorrelationId => "c-1";
        }

        [Fact]
        public void TaskExecutionGuidCollectionIsAskedForAndAnsweredOverTheBus()
        {
            var header = new CustomHeader(Guid.NewGuid());
            // Each list holds one member, so the received lists can be compared to one-element
            // arrays.
            var request = new TDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest(header,
                new List<IAProcessingStatus> { IAProcessingStatus.EtaskProcessingStatusRunning },
                new List<IAOutcomeStatus> { IAOutcomeStatus.EtaskOutcomeStatusWarning }, "fft", Noon, 25, "S-1-5-21");
            // Set after construction; the response built below from the received request takes its
            // reply address and correlation id from these.
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";

            // The request is wrapped as it would travel and read back through its generated
            // converter.
            var received = new GenericMessage(request).ToTDM_InformationAuditReadGetTaskExecutionGuidCollectionRequest();

            Assert.Equal(header.EnvironmentGuid, received.CustomHeader.EnvironmentGuid);
            Assert.Equal(new[] { IAProcessingStatus.EtaskProcessingStatusRunning }, received.ProcessStatus);
            Assert.Equal(new[] { IAOutcomeStatus.EtaskOutcomeStatusWarning }, received.OutcomeStatus);
            Assert.Equal(("fft", Noon, 25, "S-1-5-21"), (received.TaskName, received.Timestamp, received.NumberOfRecords, received.LoggedinUserSid));
            // Log entries have the form "Name=value | ".
            Assert.Contains("TaskName=fft | ", received.GetBodyLogString());

            Guid found = Guid.NewGuid();
            var guids = new GuidCollection();
            guids.Add(found);
            // The received request is the routing source here, so the reply inherits its ReplyTo
            // and CorrelationId.
            var travelling = new GenericMessage(new TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(
                received, received.CustomHeader, guids, true, Noon.AddHours(1)));
            var reply = travelling.ToTDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse();

            // A reply's routing parameter is the request's ReplyTo, not a fixed queue name.
            Assert.Equal(("c-1", "svc-reply"), (reply.CorrelationId, travelling.Header.RoutingParam));
            // GuidCollection wraps its entries in an inner Collection; exactly one entry must come
            // back.
            Assert.Equal(found, reply.Collection.Collection.Single().AsGuid());
            Assert.True(reply.MoreRecordsAvailable);
            Assert.Equal(Noon.AddHours(1), reply.NextOffset);
            Assert.Null(reply.Error);

            // The error constructor takes the request and an Error instead of result values.
            var failed = new GenericMessage(new TDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse(received, new Error(503, "store offline")))
                .ToTDM_InformationAuditReadGetTaskExecutionGuidCollectionResponse();
            Assert.Equal((503, "store offline", "c-1"), (failed.Error.Code, failed.Error.Message, failed.CorrelationId));
            // An error reply carries no collection.
            Assert.Null(failed.Collection);
        }

        [Fact]
        public void JsonWrittenByOtherServicesFillsTheReadMessages()
        {
            Guid env = Guid.NewGuid();
            // The body uses "taskName" in lower camel case and enum names starting with a
            // lower-case "e", and the test expects both to fill TaskName and the Enotification…
            // members.
            var query = Received("TDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest",
                "{\"CustomHeader\":{\"EnvironmentGuid\":\"" + env + "\"},\"MessageTypes\":[\"eNotificationLevelError\",\"eNotificationLevelResult\"]," +
                "\"taskName\":\"fft\",\"Timestamp\":\"2021-03-04T12:00:00Z\",\"NumberOfRecords\":50}")
                .ToTDM_InformationAuditReadGetMessageCollectionForEnvironmentRequest();
            Assert.Equal(env, query.CustomHeader.EnvironmentGuidAsGuid);
            Assert.Equal(new[] { IAMessageType.EnotificationLevelError, IAMessageType.EnotificationLevelResult }, query.MessageTypes);
            // Timestamp is compared in UTC because the deserialized kind may differ from Noon's.
            Assert.Equal(("fft", Noon, 50), (query.TaskName, query.Timestamp.ToUniversalTime(), query.NumberOfRecords));

            // Guids inside collections travel as objects with a "Value" key.
            var batches = Received("TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse",
                "{\"Collection\":{\"Collection\":[{\"Value\":\"" + env + "\"}]},\"MoreRecordsAvailable\":true,\"nextOffset\":\"2021-03-04T12:00:00Z\"}")
                .ToTDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse();
            Assert.Equal((env, true, Noon), (batches.Collection.Collection[0].AsGuid(), batches.MoreRecordsAvailable, batches.NextOffset.ToUniversalTime()));

            // The JSON key "ID" must fill the Id property.
            var environment = Received("TDM_InformationAuditReadGetEnvironmentResponse",
                "{\"Environment\":{\"ID\":{\"Value\":\"" + env + "\"},\"Name\":\"prod\"}}").ToTDM_InformationAuditReadGetEnvironmentResponse();
            Assert.Equal((env, "prod"), (environment.Environment.Id.AsGuid(), environment.Environment.Name));

            var task = Received("TDM_InformationAuditReadGetTaskExecutionResponse",
                "{\"TaskExecution\":{\"TaskName\":\"fft\",\"ProcessingStatus\":\"eTaskProcessingStatusFinished\"," +
                "\"OutcomeStatus\":\"eTaskOutcomeStatusError\",\"FinishedBatchCount\":4}}").ToTDM_InformationAuditReadGetTaskExecutionResponse();
            Assert.Equal(("fft", IAProcessingStatus.EtaskProcessingStatusFinished, IAOutcomeStatus.EtaskOutcomeStatusError, 4),
                (task.TaskExecution.TaskName, task.TaskExecution.ProcessingStatus, task.TaskExecution.OutcomeStatus, task.TaskExecution.FinishedBatchCount));

            // Processed data pages by a 64-bit entry id, and counts are 64-bit too.
            var data = Received("TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse",
                "{\"Collection\":[{\"ProcessedData\":{\"ProcessedDataID\":5000000000,\"ProcessedDataJson\":\"{}\"},\"BatchJson\":\"b\"}]," +
                "\"MoreRecordsAvailable\":true,\"NextOffset\":5000000001}").ToTDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse();
            // 5000000000 exceeds the 32-bit maximum of 2147483647, so these values only survive in
            // 64-bit fields.
            Assert.Equal((5000000000L, "b", 5000000001L), (data.Collection[0].ProcessedData.ProcessedDataId, data.Collection[0].BatchJson, data.NextOffset));
            Assert.Equal(3000000000L, Received("TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse", "{\"Count\":3000000000}")
                .ToTDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse().Count);

            // A message that arrives without body text reads as defaults instead of failing.
            var empty = new GenericMessage(new MessageHeader("TDM_InformationAuditReadGetMessageCollectionForJobResponse", "application/json", "svc-reply"), null)
                .ToTDM_InformationAuditReadGetMessageCollectionForJobResponse();
            // A null body gives a null collection, false and DateTime.MinValue.
            Assert.Equal((null, false, DateTime.MinValue), (empty.Collection, empty.MoreRecordsAvailable, empty.NextOffset));
        }

        [Fact]
        public void EveryReadMessageTravelsThroughItsOwnConverterOnly()
        {
            // Sorted by ordinal name so each request sits next to its response in the list.
            List<Type> readTypes = Library.GetTypes()
                .Where(t => t.Namespace?.EndsWith(".TDM_InformationAuditReadMessages", StringComparison.Ordinal) == true && typeof(MessageBase).IsAssignableFrom(t))
                .OrderBy(t => t.Name, StringComparer.Ordinal).ToList();
            // ToDictionary throws on a second converter with the same return type, so duplicates
            // fail the test.
            Dictionary<Type, MethodInfo> converters = Library.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => readTypes.Contains(m.ReturnType) && m.Name == "To" + m.ReturnType.Name)
                .ToDictionary(m => m.ReturnType);
            // Every read type must have exactly one converter.
            Assert.Equal(readTypes.Count, converters.Count);

            // The (i + 1) % Count index wraps, so the last type is checked against the first name.
            for (int i = 0; i < readTypes.Count; i++)
            {
                MethodInfo convert = converters[readTypes[i]];
                AssertTravels(readTypes[i], generic => convert.Invoke(null, new object[] { generic }));
                // The next name in order is the closest other message: the pair's request or response.
                Assert.Null(convert.Invoke(null, new object[] { Received(readTypes[(i + 1) % readTypes.Count].Name, "{}") }));
            }
        }

        [Fact]
        public void OtherBusVersionClassesReadTheirFieldsFromHeaderAndBody()
        {
            // Any concrete class in the library with a (MessageHeader, byte[]) constructor, not
            // only read messages.
            List<Type> types = Library.GetTypes()
                .Where(t => !t.IsAbstract && t.GetConstructor(new[] { typeof(MessageHeader), typeof(byte[]) }) != null).ToList();
            // These two known classes guard against the scan finding nothing and the loop passing
            // empty.
            Assert.Contains(typeof(TDM_InformationAuditGetTaskExecutionGuidCollectionRequest), types);
            Assert.Contains(typeof(TDM_InformationAuditEnvironmentExistsResponse), types);

            foreach (Type type in types)
            {
                // Receiving here means building the class straight from the travelling header and
                // body bytes.
                AssertTravels(type, generic => Activator.CreateInstance(type, generic.Header, generic.BodyBytes));
            }
        }

        /// <summary>
        /// Mimics a message from another service: routing parameter "TDM_InformationAuditRead" plus
        /// the ReplyTo and CorrelationId that Requester also reports.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(new MessageHeader(name, "application/json", "TDM_InformationAuditRead") { ReplyTo = "svc-reply", CorrelationId = "c-1" },
                Encoding.UTF8.GetBytes(json));

        /// <summary>
        /// Serializes with the library's converters so values without value equality, such as lists
        /// and nested objects, can be compared as text.
        /// </summary>
        private static string Json(object value) => JsonConvert.SerializeObject(value, MessageBase.DefaultConverters);

        /// <summary>
        /// Builds the message with its outgoing constructor from made-up values, sends it, receives
        /// it and checks that every constructor value is read back under its own name and shown by
        /// GetBodyLogString; a reply goes to the request's ReplyTo with its CorrelationId, and its
        /// error form carries the error.
        /// </summary>
        private void AssertTravels(Type type, Func<GenericMessage, object> receive)
        {
            // The outgoing constructor is the first one with parameters that takes no
            // GenericMessage, MessageHeader or Error, which skips receiving and error
            // constructors.
            ConstructorInfo outgoing = type.GetConstructors().First(c => c.GetParameters().Length > 0 && !c.GetParameters().Any(p =>
                p.ParameterType == typeof(GenericMessage) || p.ParameterType == typeof(MessageHeader) || p.ParameterType == typeof(Error)));
            ParameterInfo[] parameters = outgoing.GetParameters();
            // The routing source gets a Requester; every other argument is a fresh value from
            // Make.
            object[] values = parameters.Select(p => p.ParameterType == typeof(IRoutingSource) ? new Requester() : Make(p.ParameterType)).ToArray();
            var sent = (MessageBase)outgoing.Invoke(values);
            // Responses take routing from the Requester; requests must have ReplyTo and
            // CorrelationId set by hand.
            if (!(sent is ResponseMessage))
            {
                sent.ReplyTo = "svc-reply";
                sent.CorrelationId = "c-1";
            }

            var travelling = new GenericMessage(sent);
            var received = (MessageBase)receive(travelling);
            Assert.IsType(type, received);
            Assert.Equal(type.Name, type.GetCustomAttribute<MessageAttribute>()?.Name);
            // For a response the request's ReplyTo becomes the header's routing parameter; for a
            // request it is read back as ReplyTo.
            Assert.Equal((type.Name, "c-1", "svc-reply"), (travelling.MessageName, received.CorrelationId, sent is ResponseMessage ? travelling.Header.RoutingParam : received.ReplyTo));

            string log = (string)type.GetMethod("GetBodyLogString").Invoke(received, null);
            foreach (ParameterInfo parameter in parameters.Where(p => p.ParameterType != typeof(IRoutingSource)))
            {
                // Looked up ignoring case because constructor parameters are lower camel case
                // while properties start upper case.
                PropertyInfo field = type.GetProperty(parameter.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // Both sides are compared as JSON so lists and objects compare by content.
                Assert.True(Json(values[parameter.Position]) == Json(field.GetValue(received)), type.Name + "." + field.Name + " is not read back");
                // The expected entry uses invariant culture, so the log must format values the
                // same way.
                Assert.Contains(string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", field.Name, field.GetValue(received)), log);
            }

            // Only responses with an (IRoutingSource, Error) constructor have an error form to
            // check.
            ConstructorInfo errorForm = type.GetConstructor(new[] { typeof(IRoutingSource), typeof(Error) });
            if (errorForm != null)
            {
                var failed = new GenericMessage((MessageBase)errorForm.Invoke(new object[] { new Requester(), new Error(503, "store offline") }));
                var reply = (ResponseMessage)receive(failed);
                // type.Name is part of the tuple so a failure names the offending type.
                Assert.Equal((type.Name, 503, "c-1", "svc-reply"), (type.Name, reply.Error?.Code, reply.CorrelationId, failed.Header.RoutingParam));
            }
        }

        /// <summary>
        /// xUnit creates a new class instance per test, so the count restarts for each test and
        /// grows with every Make call within it.
        /// </summary>
        private int _seed;

        /// <summary>Makes a value of the given type that differs from its default and from the other values made.</summary>
        private object Make(Type type)
        {
            int n = ++_seed;
            if (type == typeof(string)) return "text" + n;
            // For example n = 3 gives 1003 as an int or a long.
            if (type == typeof(int) || type == typeof(long)) return Convert.ChangeType(1000 + n, type, CultureInfo.InvariantCulture);
            if (type == typeof(bool)) return true;
            if (type == typeof(DateTime)) return Noon.AddMinutes(n);
            if (type.IsEnum)
            {
                Array members = Enum.GetValues(type);
                // Picks an index in 1..Length-1, skipping the first member; with 4 members and n =
                // 5 it is 1 + 5 % 3 = 3. An enum with one member returns it.
                return members.GetValue(members.Length > 1 ? 1 + n % (members.Length - 1) : 0);
            }

            if (type == typeof(GuidString)) return new GuidString(Guid.NewGuid());
            // BatchTimeOut is set so the header differs from a default header.
            if (type == typeof(CustomHeader)) return new CustomHeader(Guid.NewGuid()) { BatchTimeOut = n };
            // A List<T> gets one made element, enough to show the list travels.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                list.Add(Make(type.GetGenericArguments()[0]));
                return list;
            }

            // Any other type is built with its parameterless constructor and every writable,
            // non-indexed property filled by Make in turn.
            object made = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(made, Make(property.PropertyType));
            }

            return made;
        }
    }
}
