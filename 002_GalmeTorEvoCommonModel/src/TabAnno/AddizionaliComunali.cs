/*
 * Holds five numbered rates, a single rate, an Esenzione amount, Citta, Pr and CodCat text fields,
 * and several text fields describing particular cases. It has no behaviour of its own, and
 * DefaultMappings lists every property once for loading.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class AddizionaliComunali
    {
        /// <summary>
        /// Aliquota1 to Aliquota5 are independent doubles; nothing here orders them or checks their
        /// ranges.
        /// </summary>
        public double Aliquota1 { get; set; }

        public double Aliquota2 { get; set; }

        public double Aliquota3 { get; set; }

        public double Aliquota4 { get; set; }

        public double Aliquota5 { get; set; }

        public double AliquotaUnica { get; set; }

        /// <summary>
        /// Valore numerico che indica i casi particolari che sono per il calcolo effettuato ai fini ordinari.
        /// </summary>
        public string CasiParticolari { get; set; }

        public string CasiParticolariGb { get; set; }

        public string Citta { get; set; }

        public string CodCat { get; set; }

        public string ComuniNuovaIstituzione { get; set; }

        public string DescrizioneCasiParticolari { get; set; }

        public double Esenzione { get; set; }

        public string Pr { get; set; }

        /// <summary>
        /// Integer read from the AnniCasoParticolare column as Int32; it is zero when never set.
        /// </summary>
        public int AnniCasoParticolare { get; set; }

        /// <summary>
        /// Fifteen entries, one per property in declaration order, each flagged true and with
        /// matching property and column names. The rates and Esenzione are typed Double to match
        /// the double properties, so a type change needs both sides updated.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Aliquota1", "Aliquota1", typeof(Double), true),
            new PropertyColumnMapping("Aliquota2", "Aliquota2", typeof(Double), true),
            new PropertyColumnMapping("Aliquota3", "Aliquota3", typeof(Double), true),
            new PropertyColumnMapping("Aliquota4", "Aliquota4", typeof(Double), true),
            new PropertyColumnMapping("Aliquota5", "Aliquota5", typeof(Double), true),
            new PropertyColumnMapping("AliquotaUnica", "AliquotaUnica", typeof(Double), true),
            new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(String), true),
            new PropertyColumnMapping("CasiParticolariGb", "CasiParticolariGb", typeof(String), true),
            new PropertyColumnMapping("Citta", "Citta", typeof(String), true),
            new PropertyColumnMapping("CodCat", "CodCat", typeof(String), true),
            new PropertyColumnMapping("ComuniNuovaIstituzione", "ComuniNuovaIstituzione", typeof(String), true),
            new PropertyColumnMapping("DescrizioneCasiParticolari", "DescrizioneCasiParticolari", typeof(String), true),
            new PropertyColumnMapping("Esenzione", "Esenzione", typeof(Double), true),
            new PropertyColumnMapping("Pr", "Pr", typeof(String), true),
            new PropertyColumnMapping("AnniCasoParticolare", "AnniCasoParticolare", typeof(Int32), true)
        };
    }
}
