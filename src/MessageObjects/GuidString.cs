/*
 * Wraps an ID as GUID text: blank input becomes the empty GUID, text that parses as a GUID is kept
 * exactly as given, anything else throws ProcessingException, and AsGuid parses the stored text
 * back into a Guid.
 */
using System;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils.Exceptions;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public class GuidString
    {
        [JsonConstructor]
        public GuidString() // Used for deserialization
        { }
        public string Value { get; set; }
        public GuidString(string id)
        {
            Guid guid;
            if (String.IsNullOrWhiteSpace(id))
            {
                Value = Guid.Empty.ToString();
            }
            else if (Guid.TryParse(id, out guid))
            {
                // The caller's text is kept rather than a normalized form, so its casing and any
                // braces appear unchanged in Value.
                Value = id;
            }
            else
            {
                throw new ProcessingException(nameof(GuidString), "Invalid format", "Failed to convert ID string to Guid.", null);
            }
        }
        public GuidString(Guid id)
        {
            Value = id.ToString();
        }

        public Guid AsGuid()
        {
            return new Guid(Value);
        }
    }
}
