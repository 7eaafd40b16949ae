/*
 * Holds one row made of two Int64 identifiers and three strings, with a DefaultMappings array that
 * pairs each property with a same-named column and its CLR type.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class Intermediari_Incaricanti
    {
        

        public Int64 ID { get; set; }
        public Int64 IdIntermediario { get; set; }
        public string CodFiscIntermediario { get; set; }
        public string CodiceFiscaleIncaricante { get; set; }
        public string CodiceSedeIncaricante { get; set; }

        #region PropertyColumnMapping 
        /// <summary>
        /// Unlike Intermediari, where ID passes false, every entry here, ID included, passes true
        /// as the fourth argument. No where or set array is declared.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping(nameof(ID), nameof(ID), typeof(Int64),true),
            new PropertyColumnMapping(nameof(IdIntermediario), nameof(IdIntermediario), typeof(Int64),true),
            new PropertyColumnMapping(nameof(CodFiscIntermediario), nameof(CodFiscIntermediario), typeof(string),true),
            new PropertyColumnMapping(nameof(CodiceFiscaleIncaricante), nameof(CodiceFiscaleIncaricante), typeof(string),true),
            new PropertyColumnMapping(nameof(CodiceSedeIncaricante), nameof(CodiceSedeIncaricante), typeof(string),true)
        };
        #endregion
    }
}
