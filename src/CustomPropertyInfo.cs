using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing Custom Property in artifact
        /// </summary>
        public class CustomPropertyInfo
        {
            /// <summary>
            /// DataType holds an ADO data type code as a plain int, so any number passes
            /// deserialization unchecked. A missing code becomes 0.
            /// </summary>
            [JsonConstructor]
            public CustomPropertyInfo()
            {
            }
            /// <summary>
            /// CustomPropertyType
            /// </summary>
            public CustomPropertyType PropertyType { get; set; }
            /// <summary>
            /// Property name
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// ADO data type
            /// </summary>
            public int DataType { get; set; }

        }
    }
}
