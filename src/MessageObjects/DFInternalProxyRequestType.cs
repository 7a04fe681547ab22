/*
 * Names five internal proxy request kinds, with implicit values from 0 for AddInstance up to 4 for
 * RestoreInstance.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{ 
    public enum DFInternalProxyRequestType
    {
        AddInstance,
        AddFromBackup,
        DeleteInstance,
        UpgradeInstanceToLatestVersion,
        RestoreInstance,
    }
}
