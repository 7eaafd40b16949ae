/*
 * Models one row with a TipoCassa code, a description, three Int32 values and a DescrizioneBreveFe
 * string. It offers two static maps: DefaultMappings lists the first five properties and
 * DefaultMappingsV2 lists all six. Only V2 reaches DescrizioneBreveFe. No constructor is declared,
 * so C# supplies the parameterless one.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class TipologiaCassa
    {
        public string TipoCassa { get; set; }
        public string Descrizione { get; set; }
        public Int32 Professionisti { get; set; }
        public Int32 GestioneSeparata { get; set; }
        public Int32 RitenutePrevidenziali { get; set; }
        public string DescrizioneBreveFe { get; set; }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("TipoCassa", "TipoCassa", typeof(string), false),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Professionisti", "Professionisti", typeof(Int32), true),
            new PropertyColumnMapping("GestioneSeparata", "GestioneSeparata", typeof(Int32), true),
            new PropertyColumnMapping("RitenutePrevidenziali", "RitenutePrevidenziali", typeof(Int32), true)
        };
        /// <summary>
        /// The same five entries as DefaultMappings, in the same order, with one more entry for
        /// DescrizioneBreveFe at the end.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsV2 = new[]
        {
            new PropertyColumnMapping("TipoCassa", "TipoCassa", typeof(string), false),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
            new PropertyColumnMapping("Professionisti", "Professionisti", typeof(Int32), true),
            new PropertyColumnMapping("GestioneSeparata", "GestioneSeparata", typeof(Int32), true),
            new PropertyColumnMapping("RitenutePrevidenziali", "RitenutePrevidenziali", typeof(Int32), true),
            new PropertyColumnMapping("DescrizioneBreveFe", "DescrizioneBreveFe", typeof(string), true)
        };
    }
}
