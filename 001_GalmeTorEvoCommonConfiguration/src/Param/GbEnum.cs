/*
 * Declares an obsolete holder for a sort-direction enum whose default value, zero, names no
 * member.
 */
using System;

namespace GalmeTor.Evo.Common.Configuration.Param
{
    [Obsolete("Use the one present in GalmeTor.Evo.Common.Utils")]
    public class GbEnum
    {
        #region Enum
        public enum Ordinamento { Asc = 1, Desc = 2 }
        #endregion
    }
}
