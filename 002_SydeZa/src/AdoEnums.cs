/*
 * Declares integer-backed enums for access actions, record-affect scopes and index null handling,
 * with explicit values that are not in declaration order.
 */
namespace SydeZa
{
    using System.Runtime.InteropServices;

    public enum ActionEnum
    {
        adAccessGrant = 1,
        adAccessRevoke = 4,
        adAccessSet = 2,
        adAccessDeny = 3
    }

    /// <summary>
    /// The Guid attribute gives this enum a fixed COM identity.
    /// </summary>
    [Guid("00000543-0000-0010-8000-00AA006D2EA4")]
    public enum AffectEnum
    {
        adAffectAll = 3,
        adAffectAllChapters = 4,
        adAffectCurrent = 1,
        adAffectGroup = 2
    }

    public enum AllowNullsEnum
    {
        adIndexNullsIgnoreAny = 4,
        adIndexNullsAllow = 0,
        adIndexNullsIgnore = 2,
        adIndexNullsDisallow = 1
    }
}
