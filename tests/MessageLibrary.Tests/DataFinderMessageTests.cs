/*
 * Tests the DF admin, instance, node agent and related message families. Two tests trace a request
 * through sending, receiving, a success reply and an error reply, and the others check peer wire
 * spellings and default reads of empty bodies. The converter test uses reflection to match each
 * message class in the listed namespaces with the static To converter of the same name, then feeds
 * that converter its own name and several near-miss names. Received fakes an arriving message with
 * preset ReplyTo and CorrelationId, and Header gives each request a fresh CustomHeader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DataFinderInstanceServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Jobs 5 and 6: the DF admin service messages and the DF runtime and event publisher messages.</summary>
    public class DataFinderMessageTests
    {
        /// <summary>
        /// Namespace suffixes, matched with EndsWith, that select which message classes the
        /// converter test covers; adding a family here extends that test to it.
        /// </summary>
        private static readonly string[] JobNamespaces =
        {
            "TDM_DFAdminServiceMessages", "TDM_DataFinderInstanceServiceMessages", "TDM_DFEventPublisherMessages",
            "TDM_DFBatchProducerMessages", "TDM_DFNodeAgentServiceMessages", "TDM_ProcessingServiceEventPublisherMessages",
        };

        /// <summary>
        /// The json argument is always encoded, so it must not be null; tests here pass an empty
        /// string for an empty body.
        /// </summary>
        private static GenericMessage Received(string name, string json) =>
            new GenericMessage(new MessageHeader(name, "application/json", "svc") { ReplyTo = "svc-reply", CorrelationId = "c-1" },
                Encoding.UTF8.GetBytes(json));

        /// <summary>
        /// Each call builds the header from a new Guid, with BatchTimeOut set to 30.
        /// </summary>
        private static CustomHeader Header() => new CustomHeader(Guid.NewGuid()) { BatchTimeOut = 30 };

        [Fact]
        public void DfAdminRequestIsReceivedAndAnsweredWithReplyAndError()
        {
            var env = new GuidString(Guid.NewGuid());
            // IndexesFis is set to true, a non-default value, so reading it back as true shows the
            // nested InstanceInfo object made the trip.
            var instance = new DFInstanceInfo { EnvironmentId = env, DatabaseName = "df1", IndexesFis = true };
            var request = new TDM_DFAdminServiceGetDataPluginsOfFileRequest(Header(), env, instance, 4711);
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";

            TDM_DFAdminServiceGetDataPluginsOfFileRequest received = new GenericMessage(request).ToTDM_DFAdminServiceGetDataPluginsOfFileRequest();
            Assert.Equal(4711, received.FileId);
            Assert.Equal(env.Value, received.EnvironmentId.Value);
            Assert.Equal("df1", received.InstanceInfo.DatabaseName);
            Assert.True(received.InstanceInfo.IndexesFis);
            // The CorrelationGuid inside CustomHeader is body data, separate from the bus
            // CorrelationId, and it must survive as well.
            Assert.Equal(request.CustomHeader.CorrelationGuid, received.CustomHeader.CorrelationGuid);
            Assert.Contains("FileId=4711 | ", received.GetBodyLogString());

            // DataPluginsSerialized is passed as a JSON string and read back unchanged, without
            // being parsed.
            var sent = new GenericMessage(new TDM_DFAdminServiceGetDataPluginsOfFileResponse(received, received.CustomHeader, "[\"TDMS\"]"));
            Assert.Equal("svc-reply", sent.Header.RoutingParam);
            Assert.Equal("c-1", sent.Header.CorrelationId);
            TDM_DFAdminServiceGetDataPluginsOfFileResponse reply = sent.ToTDM_DFAdminServiceGetDataPluginsOfFileResponse();
            Assert.Equal("[\"TDMS\"]", reply.DataPluginsSerialized);
            Assert.Null(reply.Error);

            // Error replies route like success replies, taking RoutingParam and CorrelationId from
            // the received request.
            var failed = new GenericMessage(new TDM_DFAdminServiceGetDataPluginsOfFileResponse(received, new Error(404, "no such file")));
            Assert.Equal("c-1", failed.Header.CorrelationId);
            Assert.Equal("svc-reply", failed.Header.RoutingParam);
            Error error = failed.ToTDM_DFAdminServiceGetDataPluginsOfFileResponse().Error;
            Assert.Equal(404, error.Code);
            Assert.Equal("no such file", error.Message);
        }

        [Fact]
        public void DfRuntimeRequestIsReceivedAndAnsweredWithReplyAndError()
        {
            var host = new GuidString(Guid.NewGuid());
            // The request names the instance by host id, instance type and instance name; each is
            // compared after conversion.
            var request = new TDM_DFNodeAgentServiceGetRuntimeInfoRequest(Header(), host, TDMServerInstanceType.DataPreprocessor, "dpp-2");
            request.ReplyTo = "svc-reply";
            request.CorrelationId = "c-1";

            var received = new GenericMessage(request).ToTDM_DFNodeAgentServiceGetRuntimeInfoRequest();
            Assert.Equal(host.Value, received.HostId.Value);
            Assert.Equal(TDMServerInstanceType.DataPreprocessor, received.InstanceType);
            Assert.Equal("dpp-2", received.InstanceName);
            Assert.Contains("InstanceName=dpp-2 | ", received.GetBodyLogString());

            // Besides the header, the reply carries a server status, a detailed status and a text
            // message.
            var sent = new GenericMessage(new TDM_DFNodeAgentServiceGetRuntimeInfoResponse(received, received.CustomHeader,
                ServerStatus.EserverStatusBusy, DFDetailedStatus.EdetailedDataFinderStatusIndexing, "license missing"));
            Assert.Equal("svc-reply", sent.Header.RoutingParam);
            Assert.Equal("c-1", sent.Header.CorrelationId);
            var reply = sent.ToTDM_DFNodeAgentServiceGetRuntimeInfoResponse();
            Assert.Equal(ServerStatus.EserverStatusBusy, reply.Status);
            Assert.Equal(DFDetailedStatus.EdetailedDataFinderStatusIndexing, reply.DetailedStatus);
            Assert.Equal("license missing", reply.CouldnotStartMessage);
            // SubCorrelationGuid reaches the reply because the reply is built with the received
            // request's CustomHeader.
            Assert.Equal(request.CustomHeader.SubCorrelationGuid, reply.CustomHeader.SubCorrelationGuid);

            var failed = new GenericMessage(new TDM_DFNodeAgentServiceGetRuntimeInfoResponse(received, new Error(503, "node down")));
            Assert.Equal("c-1", failed.Header.CorrelationId);
            Assert.Equal(503, failed.ToTDM_DFNodeAgentServiceGetRuntimeInfoResponse().Error.Code);
        }

        /// <summary>
        /// Every message of both jobs that has a converter: its own name gives its own class, any
        /// other name (the paired request/response, a sibling, another letter case) gives null.
        /// </summary>
        [Fact]
        public void EachConverterTakesOnlyItsOwnExactName()
        {
            // Converters and messages are both found in the assembly of CustomHeader. Static
            // classes show up in reflection as abstract and sealed, which is how the extension
            // classes are picked.
            Assembly library = typeof(CustomHeader).Assembly;
            // Keyed by converter name without "To". ToDictionary throws on a duplicate key, so two
            // converters with the same name would fail this setup.
            Dictionary<string, MethodInfo> converters = library.GetTypes()
                .Where(t => t.IsAbstract && t.IsSealed)
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => m.Name.StartsWith("To", StringComparison.Ordinal) && m.GetParameters().Length == 1
                    && m.GetParameters()[0].ParameterType == typeof(GenericMessage))
                .ToDictionary(m => m.Name.Substring(2));
            // Message classes in the listed namespaces that have a converter; a class without a
            // converter is left out rather than failing.
            List<Type> messages = library.GetTypes()
                .Where(t => typeof(MessageBase).IsAssignableFrom(t) && JobNamespaces.Any(n => (t.Namespace ?? "").EndsWith(n, StringComparison.Ordinal)))
                .Where(t => converters.ContainsKey(t.Name))
                .ToList();
            // The minimum count keeps a broken filter from passing with a short list, and the
            // assertion message reports how many were found.
            Assert.True(messages.Count >= 70, "converters found: " + messages.Count);

            foreach (Type type in messages)
            {
                MethodInfo convert = converters[type.Name];
                object own = convert.Invoke(null, new object[] { Received(type.Name, "{}") });
                Assert.True(own != null && own.GetType() == type, type.Name);
                // Near-miss name: Request swapped for Response or Response for Request, or the
                // name plus Body for other messages. For example,
                // TDM_DFAdminServiceGetDataPluginsOfFileRequest is paired with
                // TDM_DFAdminServiceGetDataPluginsOfFileResponse.
                string paired = type.Name.EndsWith("Request", StringComparison.Ordinal) ? type.Name.Replace("Request", "Response")
                    : type.Name.EndsWith("Response", StringComparison.Ordinal) ? type.Name.Replace("Response", "Request")
                    : type.Name + "Body";
                // Three foreign names per type: the paired name, the own name in lower case to
                // prove matching is case-sensitive, and the next message in the list, wrapping to
                // the first.
                foreach (string other in new[] { paired, type.Name.ToLowerInvariant(), messages[(messages.IndexOf(type) + 1) % messages.Count].Name })
                {
                    Assert.True(convert.Invoke(null, new object[] { Received(other, "{}") }) == null, type.Name + " took " + other);
                }
            }
        }

        /// <summary>
        /// Peers write the wire keys "EnvironmentID", "IndexesFIS", lower-case web-service keys and
        /// enum member names; a received body in that form is read, and the reply writes it back.
        /// </summary>
        [Fact]
        public void BodiesFromOtherPeersAreReadByTheirWireNames()
        {
            string env = Guid.NewGuid().ToString();
            // The body uses the peer spellings EnvironmentID and IndexesFIS and e-prefixed enum
            // names; the nested InstanceInfo repeats the EnvironmentID key.
            var files = Received(TDM_DFAdminServiceGetFilesWithStatusRequest.Name,
                "{\"EnvironmentID\":{\"Value\":\"" + env + "\"},\"InstanceInfo\":{\"EnvironmentID\":{\"Value\":\"" + env + "\"},"
                + "\"IndexesFIS\":true,\"DbType\":\"MySql\"},\"Status\":\"eIndexedFailure\",\"ErrorType\":\"VnVInvalid\",\"NumberOfResults\":25}")
                .ToTDM_DFAdminServiceGetFilesWithStatusRequest();
            Assert.Equal(env, files.EnvironmentId.Value);
            Assert.Equal(env, files.InstanceInfo.EnvironmentId.Value);
            Assert.True(files.InstanceInfo.IndexesFis);
            Assert.Equal(DFIndexedStatus.EindexedFailure, files.Status);
            Assert.Equal(ProcessingErrorType.VnVinvalid, files.ErrorType);
            Assert.Equal(25, files.NumberOfResults);
            // Resending the converted message checks that the writer restores the peer spelling
            // and the e-prefixed enum name, not the C# names.
            string resent = Encoding.UTF8.GetString(new GenericMessage(files).BodyBytes);
            Assert.Contains("\"EnvironmentID\":", resent);
            Assert.Contains("\"Status\":\"eIndexedFailure\"", resent);

            // The web service request uses lower camel case keys throughout, with a string
            // dictionary under webParameters.
            var web = Received(TDM_DFNodeAgentServiceDataFinderWebServiceRequest.Name,
                "{\"url\":\"/datafinder/files\",\"httpMethod\":\"POST\",\"webParameters\":{\"top\":\"10\"},"
                + "\"operationId\":\"QueryFiles\",\"environmentId\":\"e-7\",\"json\":\"{}\",\"user\":\"admin\"}")
                .ToTDM_DFNodeAgentServiceDataFinderWebServiceRequest();
            Assert.Equal("/datafinder/files", web.Url);
            Assert.Equal("10", web.WebParameters["top"]);
            Assert.Equal(DataFinderOperation.QueryFiles, web.OperationId);
            Assert.Equal("e-7", web.EnvironmentId);
            Assert.Equal("admin", web.User);
            // The single entry in webParameters shows up in the log as Count=1.
            Assert.Contains("WebParameters.Count=1 | ", web.GetBodyLogString());

            // The instance service reports the state under "active"; the admin reply carries "Active".
            var state = Received(TDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage.Name,
                "{\"Type\":\"TdmChannel\",\"Active\":true}").ToTDM_DataFinderInstanceServiceSendCustomPropertiesStatisticsProcessingStateRoutedMessage();
            Assert.True(state.Active);
            Assert.Equal(CustomPropertyType.TdmChannel, state.Type);
            // The admin reply uses the received routed message as its routing source and copies
            // its Active flag into the reply body.
            var answer = new GenericMessage(new TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse(state, state.CustomHeader, state.Active));
            Assert.True(answer.ToTDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse().Active);
        }

        /// <summary>An empty body reads as defaults; an error reply sends a body of defaults and carries only the error.</summary>
        [Fact]
        public void EmptyBodiesAndErrorRepliesReadAsDefaults()
        {
            // An empty string body reads as defaults: null strings and false flags.
            var folder = Received(TDM_DataFinderInstanceServiceIndexFolderRoutedMessage.Name, string.Empty)
                .ToTDM_DataFinderInstanceServiceIndexFolderRoutedMessage();
            Assert.Null(folder.Path);
            Assert.False(folder.ForceReindexing);
            Assert.False(folder.ExcludeSubfolders);
            // With every field at its default, the log string lists each field; null values print
            // as empty and flags print as False.
            Assert.Equal("CustomHeader= | Path= | SearchArea= | ForceReindexing=False | ExcludeSubfolders=False | ", folder.GetBodyLogString());

            // The error reply is built from the routed message, which carries the ReplyTo and
            // CorrelationId set by Received.
            var error = new GenericMessage(new TDM_DFAdminServiceGetIndexStatisticsResponse(folder, new Error(500, "index locked")))
                .ToTDM_DFAdminServiceGetIndexStatisticsResponse();
            Assert.Equal("index locked", error.Error.Message);
            Assert.Equal(0, error.IndexSize);
            // The error constructor takes no CustomHeader, so the header reads back as null along
            // with a default IndexSize of 0.
            Assert.Null(error.CustomHeader);
        }
    }
}
