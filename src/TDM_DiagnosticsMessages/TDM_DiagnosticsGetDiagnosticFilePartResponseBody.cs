/*
 * Declares the JSON body of a file-part reply: the file id, offset and byte count, an end-of-file
 * flag and the bytes themselves.
 */
using System.ComponentModel.Composition;

using Newtonsoft.Json;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
    public class TDM_DiagnosticsGetDiagnosticFilePartResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        [JsonProperty("DiagnosticFileID")]
        public GuidString DiagnosticFileId { get; set; }
        public long Offset { get; set; }
        public int NumBytes { get; set; }
        public bool EoF { get; set; }
        /// <summary>
        /// By default Newtonsoft writes a byte array as a base64 string.
        /// </summary>
        public byte[] Data { get; set; }
	}
}
