/*
 * Names task statuses from Scheduled 0 through Success 5, with the outcomes placed after Running.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum Status
    {
        Scheduled = 0,
        Running = 1,
        Error = 2,
        Warning = 3,
        Timeout = 4,
        Success = 5,
    }
}
