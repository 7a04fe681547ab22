using Newtonsoft.Json;
using System.Xml.Serialization;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    /// <summary>
    /// A frequently used sub-class for processing the content of AP arguments.
    /// The utility class contains methods dealing with JSON (de)serialization.
    /// </summary>
    public class ProcessAnalysisProcedureArguments
    {
        /// <summary>
        /// Serializes the instance in JSON.
        /// </summary>
        public string ToJson()
        {
            return TdmJsonConverter.SerializeObject(this);
        }

        /// <summary>
        /// Create an instance from a serialized Json object.
        /// </summary>
        public static ProcessAnalysisProcedureArguments NewFromJson(string jsonString)
        {
            // Any parse failure from TdmJsonConverter reaches the caller. Unlike
            // MainFile.ContainsValidSerializedObject, nothing here catches it and returns a flag.
            return TdmJsonConverter.DeserializeObject<ProcessAnalysisProcedureArguments>(jsonString);
        }
    }
}
