/*
 * Round-trips three message objects through their JSON helpers and checks how text that is not
 * JSON is handled. MainFile's validity check returns false for such text, while the arguments
 * reader throws a JsonException.
 */
using System.Collections.Generic;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Job 13: the JSON helpers over the product's TdmJsonConverter and TdmJsonInternalConverter.</summary>
    public class JsonHelperTests
    {
        [Fact]
        public void HelpersWriteAndReadTheirObjects()
        {
            MainFile main = MainFile.FromJson(MainFile.ToJson(new MainFile { FileName = "run.tdms" }));
            Assert.Equal("run.tdms", main.FileName);

            var host = new HostInfo { HostNameNetBios = "NODE1", PossibleIpAdresses = new List<string> { "127.0.0.1" } };
            HostInfo read = HostInfo.NewFromJson(host.ToJson());
            Assert.Equal("NODE1", read.HostNameNetBios);
            Assert.Equal(new[] { "127.0.0.1" }, read.PossibleIpAdresses);

            // A default-constructed arguments object only has to read back as a non-null instance;
            // its field values are not compared.
            string arguments = new ProcessAnalysisProcedureArguments().ToJson();
            Assert.NotNull(ProcessAnalysisProcedureArguments.NewFromJson(arguments));
        }

        [Fact]
        public void TextThatIsNotJsonIsNoValidMainFileButFailsTheArgumentsReader()
        {
            Assert.True(MainFile.ContainsValidSerializedObject("{\"FileName\":\"a.tdms\"}"));
            Assert.False(MainFile.ContainsValidSerializedObject("a.tdms"));
            // ThrowsAny passes for JsonException or any type derived from it, so the test does not
            // fix the exact parse error type.
            Assert.ThrowsAny<JsonException>(() => ProcessAnalysisProcedureArguments.NewFromJson("a.tdms"));
        }
    }
}
