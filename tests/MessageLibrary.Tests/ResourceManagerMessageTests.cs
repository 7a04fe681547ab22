/*
 * Checks the resource manager messages end to end: typed messages are wrapped in GenericMessage,
 * read back by their To... converters, and answered by responses that take correlation and routing
 * from the request. Received builds the incoming side straight from a header and raw JSON, so
 * tests can feed in bodies as a peer would send them, including null and empty ones. The last test
 * finds every message in the namespace by reflection and builds each through its outgoing
 * constructor with Sample values. It then checks that only its own converter accepts the message,
 * that every argument survives both the bus form and a ToLv/FromLv pass, and that each argument
 * appears in the log string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Job 2: the resource manager messages (environments, jobs, job files, batches, node workers, store, broadcasts).</summary>
    public class ResourceManagerMessageTests
    {
        /// <summary>
        /// The header already carries ReplyTo and CorrelationId, as on a received message; a null
        /// json gives a null body rather than empty bytes, so both cases can be tested.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(new MessageHeader(name, "application/json", "TDM_ResourceManager") { ReplyTo = "svc-reply", CorrelationId = "c-1" },
                json == null ? null : Encoding.UTF8.GetBytes(json));

        [Fact]
        public void JobFilePartRequestIsAnsweredWithThePartOrAnError()
        {
            // Fresh GUIDs ensure that the compared values cannot come from defaults.
            Guid env = Guid.NewGuid(), job = Guid.NewGuid();
            var request = new TDM_ResourceManagerGetJobFilePartRequest(new CustomHeader(env), new GuidString(job), 4096L, 3);
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";
            var travelling = new GenericMessage(request);

            // The response converter returns null for a request message.
            Assert.Null(travelling.ToTDM_ResourceManagerGetJobFilePartResponse());
            TDM_ResourceManagerGetJobFilePartRequest got = travelling.ToTDM_ResourceManagerGetJobFilePartRequest();
            Assert.Equal(job, got.JobId.AsGuid());
            Assert.Equal(4096L, got.Offset);
            Assert.Equal(3, got.NumBytes);
            Assert.Equal(env, got.CustomHeader.EnvironmentGuidAsGuid);
            // Offset is logged directly before NumBytes, each as Name=value followed by " | ".
            Assert.Contains("Offset=4096 | NumBytes=3 | ", got.GetBodyLogString());

            // The response reuses the received request's header, job and offset; the remaining
            // arguments are a count, the EoF flag and the data, the last two being asserted below.
            var reply = new GenericMessage(new TDM_ResourceManagerGetJobFilePartResponse(
                got, got.CustomHeader, got.JobId, got.Offset, 3, true, new byte[] { 7, 8, 9 }));
            Assert.Equal("svc-reply", reply.Header.RoutingParam);
            TDM_ResourceManagerGetJobFilePartResponse part = reply.ToTDM_ResourceManagerGetJobFilePartResponse();
            Assert.Equal("c-1", part.CorrelationId);
            Assert.Null(part.Error);
            Assert.Equal(job, part.JobId.AsGuid());
            Assert.Equal(4096L, part.Offset);
            Assert.True(part.EoF);
            Assert.Equal(new byte[] { 7, 8, 9 }, part.Data);

            // The error form keeps the request's correlation and routing but carries no data, as
            // the asserts below show.
            var failed = new GenericMessage(new TDM_ResourceManagerGetJobFilePartResponse(got, new Error(400, "Bad Request")));
            Assert.Equal("svc-reply", failed.Header.RoutingParam);
            TDM_ResourceManagerGetJobFilePartResponse error = failed.ToTDM_ResourceManagerGetJobFilePartResponse();
            Assert.Equal("c-1", error.CorrelationId);
            Assert.Equal(400, error.Error.Code);
            Assert.Equal("Bad Request", error.Error.Message);
            Assert.Null(error.Data);
        }

        [Fact]
        public void JobFilePartRequestAndResponseBodiesCarryTheJobUnderJobIdKey()
        {
            Guid job = Guid.NewGuid();
            var request = new TDM_ResourceManagerGetJobFilePartRequest(new CustomHeader(), new GuidString(job), 0L, 10);
            var response = new TDM_ResourceManagerGetJobFilePartResponse(request, new CustomHeader(), new GuidString(job), 0L, 10, false, new byte[10]);
            foreach (MessageBase sent in new MessageBase[] { request, response })
            {
                JObject body = JObject.Parse(Encoding.UTF8.GetString(new GenericMessage(sent).BodyBytes));
                // In the serialized body the job sits under the key JobID, with its GUID in a
                // Value field.
                Assert.Equal(job.ToString(), (string)body["JobID"]["Value"]);
                // No JobId key is written, so the JSON name differs from the property name on both
                // messages.
                Assert.Null(body["JobId"]);
            }

            // What a peer sends under "JobID" is read as JobId on both sides.
            string json = "{\"JobID\":{\"Value\":\"" + job + "\"},\"Offset\":5,\"NumBytes\":9}";
            // The same JSON text is read by both the request converter and the response converter,
            // and each maps JobID back to JobId.
            Assert.Equal(job, Received("TDM_ResourceManagerGetJobFilePartRequest", json).ToTDM_ResourceManagerGetJobFilePartRequest().JobId.AsGuid());
            Assert.Equal(job, Received("TDM_ResourceManagerGetJobFilePartResponse", json).ToTDM_ResourceManagerGetJobFilePartResponse().JobId.AsGuid());
        }

        [Fact]
        public void MessageReceivedWithEmptyBodyReadsDefaultFields()
        {
            // Null and empty string both mean no body, and each must give default field values
            // instead of throwing.
            foreach (string empty in new[] { null, "" })
            {
                var part = Received("TDM_ResourceManagerGetJobFilePartRequest", empty).ToTDM_ResourceManagerGetJobFilePartRequest();
                Assert.Null(part.JobId);
                Assert.Equal(0L, part.Offset);
                Assert.Equal(0, part.NumBytes);
                // Unset reference fields log with nothing after the equals sign, and numeric
                // fields log as 0.
                Assert.Equal("CustomHeader= | JobId= | Offset=0 | NumBytes=0 | ", part.GetBodyLogString());

                var upload = Received("TDM_ResourceManagerUploadJobFileResponse", empty).ToTDM_ResourceManagerUploadJobFileResponse();
                Assert.False(upload.JobFileIsUpToDate);
                Assert.Null(upload.FileService);
                // A broadcast read from an empty body leaves CustomHeader null.
                Assert.Null(Received("TDM_ResourceManagerEnvironmentChangedBroadcast", empty).ToTDM_ResourceManagerEnvironmentChangedBroadcast().CustomHeader);

                // The reply to such a request is still addressed and correlated.
                var reset = Received("TDM_ResourceManagerResetStoreRequest", empty).ToTDM_ResourceManagerResetStoreRequest();
                // Routing comes from the received header, not the body, so a reply to an empty
                // request is still routed and correlated.
                var reply = new GenericMessage(new TDM_ResourceManagerResetStoreResponse(reset, reset.CustomHeader));
                Assert.Equal("svc-reply", reply.Header.RoutingParam);
                Assert.Equal("c-1", reply.Header.CorrelationId);
                // The null CustomHeader is written explicitly as null rather than left out.
                Assert.Equal("{\"CustomHeader\":null}", Encoding.UTF8.GetString(reply.BodyBytes));
            }
        }

        /// <summary>
        /// Supplies fixed ReplyTo and CorrelationId values when a response is constructed directly
        /// instead of from a received request.
        /// </summary>
        private sealed class Requester : IRoutingSource
        {
            public string ReplyTo => "svc-reply";

            public string CorrelationId => "c-1";
        }

        /// <summary>
        /// Returns a sample value for a constructor parameter type; strings include the parameter
        /// name so arguments can be told apart. Any type not listed reaches the last branch, which
        /// creates an instance and calls its Add(Guid) overload once; a type without that overload
        /// fails there.
        /// </summary>
        private static object Sample(Type type, string name)
        {
            // BatchTimeOut is set so that a non-default header field is compared too.
            if (type == typeof(CustomHeader)) return new CustomHeader(Guid.NewGuid()) { BatchTimeOut = 30 };
            if (type == typeof(GuidString)) return new GuidString(Guid.NewGuid());
            if (type == typeof(string)) return name + "-text";
            // Five billion is above int.MaxValue (2147483647), so a long field truncated to 32
            // bits would fail the comparison.
            if (type == typeof(long)) return 5000000000L;
            if (type == typeof(int)) return 77;
            if (type == typeof(bool)) return true;
            if (type == typeof(byte[])) return new byte[] { 1, 2, 3 };
            if (type == typeof(BatchRef)) return new BatchRef(Guid.NewGuid()) { Name = name };
            if (type == typeof(JobRef)) return new JobRef(Guid.NewGuid()) { Name = name, Type = JobType.CustomJob };
            if (type == typeof(AppEnvironment)) return new AppEnvironment(Guid.NewGuid(), name);
            if (type == typeof(List<BatchRef>)) return new List<BatchRef> { new BatchRef(Guid.NewGuid()) };
            var collection = Activator.CreateInstance(type);
            type.GetMethod("Add", new[] { typeof(Guid) }).Invoke(collection, new object[] { Guid.NewGuid() });
            return collection;
        }

        /// <summary>
        /// Every resource manager message, built with its outgoing constructor and sent, is taken by its own
        /// converter only, reads back each constructor argument, keeps it through ToLv and FromLv, and logs it;
        /// every response also has an error form that carries the error back to the requester.
        /// </summary>
        [Fact]
        public void EveryMessageReadsBackItsConstructorArgumentsThroughItsOwnConverter()
        {
            // Messages are found by namespace and MessageBase ancestry, so a new message type in
            // this namespace joins the test automatically and the count below has to change.
            Assembly library = typeof(TDM_ResourceManagerGetJobRequest).Assembly;
            List<Type> messages = library.GetTypes()
                .Where(t => t.Namespace == typeof(TDM_ResourceManagerGetJobRequest).Namespace && typeof(MessageBase).IsAssignableFrom(t)
                            && t != typeof(TDM_ResourceManagerResourceManagerBroadcast)) // has no converter
                .ToList();
            // Collects every public static method starting with ToTDM_ResourceManager and keys it
            // by its name without the "To" prefix. For example, ToTDM_ResourceManagerGetJobRequest
            // becomes TDM_ResourceManagerGetJobRequest, the type it reads. A second method with
            // the same name would make ToDictionary throw.
            Dictionary<string, MethodInfo> converters = library.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => m.Name.StartsWith("ToTDM_ResourceManager", StringComparison.Ordinal))
                .ToDictionary(m => m.Name.Substring(2));
            // This is the fixed number of messages in the namespace, excluding the broadcast
            // filtered out above.
            Assert.Equal(53, messages.Count);

            var sent = new List<(Type Type, ParameterInfo[] Parameters, object[] Arguments, GenericMessage Travelling)>();
            foreach (Type type in messages)
            {
                bool response = typeof(ResponseMessage).IsAssignableFrom(type);
                // The outgoing constructor is the only one that has parameters, does not start
                // with a GenericMessage and does not end with an Error, which excludes the
                // receiving and error constructors. Single throws if a type has none or more than
                // one.
                ConstructorInfo outgoing = type.GetConstructors().Single(c =>
                    c.GetParameters().Length > 0 && c.GetParameters()[0].ParameterType != typeof(GenericMessage)
                    && c.GetParameters().Last().ParameterType != typeof(Error));
                ParameterInfo[] parameters = outgoing.GetParameters();
                // An IRoutingSource parameter gets a Requester; every other parameter gets a
                // Sample value of its type.
                object[] arguments = parameters.Select(p => p.ParameterType == typeof(IRoutingSource) ? new Requester() : Sample(p.ParameterType, p.Name)).ToArray();
                var message = (MessageBase)outgoing.Invoke(arguments);
                // Requests get their routing set directly; responses take it from the Requester
                // passed to their constructor.
                if (!response)
                {
                    message.ReplyTo = "svc-reply";
                    message.CorrelationId = "c-1";
                }

                sent.Add((type, parameters, arguments, new GenericMessage(message)));
                if (response)
                {
                    // Activator picks the constructor that matches a Requester and an Error; the
                    // type name is used as the error text so the check can tell which response
                    // produced it.
                    var failed = new GenericMessage((MessageBase)Activator.CreateInstance(type, new Requester(), new Error(503, type.Name)));
                    var error = (ResponseMessage)converters[type.Name].Invoke(null, new object[] { failed });
                    // The three conditions are combined into one assert whose message is the type
                    // name, so a failure names the message type.
                    Assert.True(error.Error?.Message == type.Name && error.CorrelationId == "c-1" && failed.Header.RoutingParam == "svc-reply", type.Name);
                }
            }

            foreach (var (type, parameters, arguments, travelling) in sent)
            {
                // Runs every converter over the message and expects exactly one to return
                // non-null: the one keyed by this type's name.
                Assert.Equal(new[] { type.Name }, converters.Where(c => c.Value.Invoke(null, new object[] { travelling }) != null).Select(c => c.Key));
                // A second GenericMessage built from the same header and body takes the ToLv and
                // FromLv pass, and both messages are read below.
                var lv = new GenericMessage(travelling.Header, travelling.BodyBytes);
                type.GetMethod("ToLv").Invoke(null, new object[] { lv });
                type.GetMethod("FromLv").Invoke(null, new object[] { lv });
                // Each argument is checked in the bus form and again after the Lv round trip.
                foreach (GenericMessage received in new[] { travelling, lv })
                {
                    var message = (MessageBase)converters[type.Name].Invoke(null, new object[] { received });
                    Assert.True(message.CorrelationId == "c-1", type.Name);
                    string log = (string)type.GetMethod("GetBodyLogString").Invoke(message, null);
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        // A routing source has no matching property; its effect is covered by the
                        // CorrelationId check above.
                        if (arguments[i] is IRoutingSource)
                        {
                            continue;
                        }

                        // Properties are matched to parameters by name with case ignored, so for
                        // example a parameter jobId finds JobId.
                        PropertyInfo property = type.GetProperty(parameters[i].Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        // Values are compared by their Json.NET serialization, which compares
                        // nested objects and byte arrays by content rather than by reference.
                        Assert.True(property != null && JsonConvert.SerializeObject(property.GetValue(message)) == JsonConvert.SerializeObject(arguments[i]),
                            type.Name + "." + parameters[i].Name);
                        // The log must contain Name=value followed by " | ", with the value
                        // formatted in the invariant culture.
                        Assert.Contains(string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", property.Name, property.GetValue(message)), log);
                    }
                }
            }
        }
    }
}
