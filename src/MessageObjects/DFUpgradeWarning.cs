/*
 * Names upgrade warnings as separate bits, 1, 2 and 4, with None as 0, so several warnings can
 * share one value: 1 | 4 = 5.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFUpgradeWarning
    {
        [EnumMember(Value = "eUpgradeWarningNone")]
        EupgradeWarningNone = 0,
        [EnumMember(Value = "eUpgradeWarningRemoteAccess")]
        EupgradeWarningRemoteAccess = 1,
        [EnumMember(Value = "eUpgradeWarningRunAsServiceNoAccessRights")]
        EupgradeWarningRunAsServiceNoAccessRights = 2,
        [EnumMember(Value = "eUpgradeWarningInaccessibleSearchAreas")]
        EupgradeWarningInaccessibleSearchAreas = 4,
    }
}
