using System;

namespace GalmeTor.Evo.Common.Model.ModelUtils
{
    /// <summary>
    /// Model's copy of the floor dates of Configuration's GbConstantValue (Model sits below it).
    /// A date at or before GB_MinDate counts as empty.
    /// </summary>
    public static class ModelGbConstantValue
    {
        public static readonly DateTime GB_MinDate = new DateTime(1900, 1, 1, 00, 00, 00, 00);

        public static readonly DateTime GB_MINDATE_WO_HOUR = new DateTime(1900, 1, 1);
    }
}
