/*
 * Names task states, with Unknown set apart at 100 from Started 0 and Finished 1.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFTaskState
    {
        Started = 0,
        Finished = 1,
        Unknown = 100
    }
}
