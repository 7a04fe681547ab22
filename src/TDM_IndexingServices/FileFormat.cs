using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices
{
    /// <summary>
    /// File format.
    /// </summary>
    public enum FileFormat
    {      
        /// <summary>
        /// Original file format.
        /// </summary>
        Original = 1,

        /// <summary>
        /// TDM file format.
        /// </summary>
        [EnumMember(Value = "TDM")]
        Tdm = 2,

        /// <summary>
        /// TDM Metadata Only file format.
        /// </summary>
        [EnumMember(Value = "TDMMetadataOnly")]
        TdmmetadataOnly = 3
    }
}
