/*
 * Three hierarchy layouts numbered 1, 2 and 4, each a single bit, with nothing at 0, so an unset
 * value is not a named member. EnumMember gives their string forms.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFHierarchyType
    {
        [EnumMember(Value = "eHierarchyUserDefined")]
        EhierarchyUserDefined=1,
        [EnumMember(Value = "eHierarchyYearMonth")]
        EhierarchyYearMonth=2,
        [EnumMember(Value = "eHierarchyAuthorYearMonth")]
        EhierarchyAuthorYearMonth=4,
    }
}
