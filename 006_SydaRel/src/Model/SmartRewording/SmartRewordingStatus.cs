/*
 * Two enums: a status that EnumMember serializes as "success" or "fail", and a text direction
 * whose default is NotRelevant.
 */
using System.Runtime.Serialization;

namespace SydaRel.Model.SmartRewording
{
    internal enum SmartRewordingStatus
    {
        [EnumMember(Value = "success")]
        Success,
        [EnumMember(Value = "fail")]
        Fail
    }

    public enum SmartRewordingTextDirection
    {
        NotRelevant,
        LeftToRight,
        RightToLeft
    }
}
