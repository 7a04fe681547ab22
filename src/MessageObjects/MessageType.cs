/*
 * Names six message levels, coded 0 to 5, with the internal levels first.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum MessageType
    {
        InternalError = 0,
        InternalInfo = 1,
        InternalWarning = 2,
        Error = 3,
        Info = 4,
        Warning = 5,
    }
}
