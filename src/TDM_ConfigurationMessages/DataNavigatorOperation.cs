/*
 * Numbers the two export settings operations, Get as 1 and Update as 2.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public enum DataNavigatorOperation
    {
        GetExportSettings = 1,
        UpdateExportSettings = 2
    }
}
