/*
 * Names maintenance task kinds with codes 0 to 8, and sets Unknown apart at 100, leaving 9 to 99
 * unused.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFTaskType
    {
        IndexOptimization = 0,
        IndexRepair = 1,
        FullTextIndexReconstruction = 2,
        UpgradeToLatestVersion = 3,
        HierarchyOptimization = 4,
        Backup = 5,
        Restore = 6,
        Migration = 7,
        MigrationCancelation = 8,
        Unknown = 100
    }
}
