/*
 * Names five repair kinds, with implicit values from 0 (Simple) to 4 (Partitioning).
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DatabaseRepairType
    {
        Simple,
        Full,
        AtStartup,
        Corrupted,
        Partitioning
    }
}
