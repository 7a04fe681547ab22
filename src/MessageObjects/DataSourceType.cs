/*
 * Names the kinds of processed data source, coded 0 to 3, with e-prefixed serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DataSourceType
    {
        [EnumMember(Value = "eProcessedDataSourceTypeNiDataFinder")]
        EprocessedDataSourceTypeNiDataFinder = 0,
        [EnumMember(Value = "eProcessedDataSourceTypeNiAsam")]
        EprocessedDataSourceTypeNiAsam = 1,
        [EnumMember(Value = "eProcessedDataSourceTypeAsam")]
        EprocessedDataSourceTypeAsam = 2,
        /// <summary>
        /// None is 3, not 0, so a default-initialized field holds NiDataFinder rather than None.
        /// </summary>
        [EnumMember(Value = "eProcessedDataSourceTypeNone")]
        EprocessedDataSourceTypeNone = 3,
    }
}
