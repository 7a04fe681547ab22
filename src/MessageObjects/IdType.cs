/*
 * Names two id kinds, File 1 and FileService 2. No member is 0.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum IdType
    {
        File = 1,
        FileService = 2
    }
}
