/*
 * Holds one row with an Id, Anno, AnnoRigo, a set of double amounts, CodiceFiscale, several layout
 * ints and verification status fields, with three static PropertyColumnMapping arrays.
 * DefaultMappings lists all twenty-two properties in declaration order, InsertMappings lists the
 * same minus Id, and MappingsAnno lists Anno alone. The flags Escludi, DatiNonInLinea,
 * DatiVerificati and CampiSbloccati are int, and DatiVerificatiUtente and DatiVerificatiDataOra
 * sit next to DatiVerificati. The class carries no logic.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class VersamentoPeriodicoOmesso
    {
        /// <summary>
        /// Id is the only entry whose final constructor flag is false. The other entries here, and
        /// every entry of the two arrays below, pass true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("AnnoRigo", "AnnoRigo", typeof(int), true),
            new PropertyColumnMapping("DifferenzaIvaDovutaIvaVersata", "DifferenzaIvaDovutaIvaVersata", typeof(double), true),
            new PropertyColumnMapping("DifferenzaCreditoPotenzialeCreditoEffettivo", "DifferenzaCreditoPotenzialeCreditoEffettivo", typeof(double), true),
            new PropertyColumnMapping("IvaPeriodicaVersataAnniPrecedenti", "IvaPeriodicaVersataAnniPrecedenti", typeof(double), true),
            new PropertyColumnMapping("IvaPeriodicaVersataIrregolarita", "IvaPeriodicaVersataIrregolarita", typeof(double), true),
            new PropertyColumnMapping("IvaPeriodicaVersataCartella", "IvaPeriodicaVersataCartella", typeof(double), true),
            new PropertyColumnMapping("CreditoMaturato", "CreditoMaturato", typeof(double), true),
            new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
            new PropertyColumnMapping("Modulo", "Modulo", typeof(int), true),
            new PropertyColumnMapping("ModuloVideo", "ModuloVideo", typeof(int), true),
            new PropertyColumnMapping("Gruppo", "Gruppo", typeof(int), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(int), true),
            new PropertyColumnMapping("Escludi", "Escludi", typeof(int), true),
            new PropertyColumnMapping("DatiNonInLinea", "DatiNonInLinea", typeof(int), true),
            new PropertyColumnMapping("DatiVerificati", "DatiVerificati", typeof(int), true),
            new PropertyColumnMapping("DatiVerificatiUtente", "DatiVerificatiUtente", typeof(string), true),
            new PropertyColumnMapping("DatiVerificatiDataOra", "DatiVerificatiDataOra", typeof(DateTime), true),
            new PropertyColumnMapping("CampiSbloccati", "CampiSbloccati", typeof(int), true),
            new PropertyColumnMapping("ImportiPagatiF24", "ImportiPagatiF24", typeof(double), true)
        };

        /// <summary>
        /// Mirrors DefaultMappings in the same order without Id. A column added to one array and
        /// not the other is left out wherever the other is used, so change both together.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("AnnoRigo", "AnnoRigo", typeof(int), true),
            new PropertyColumnMapping("DifferenzaIvaDovutaIvaVersata", "DifferenzaIvaDovutaIvaVersata", typeof(double), true),
            new PropertyColumnMapping("DifferenzaCreditoPotenzialeCreditoEffettivo", "DifferenzaCreditoPotenzialeCreditoEffettivo", typeof(double), true),
            new PropertyColumnMapping("IvaPeriodicaVersataAnniPrecedenti", "IvaPeriodicaVersataAnniPrecedenti", typeof(double), true),
            new PropertyColumnMapping("IvaPeriodicaVersataIrregolarita", "IvaPeriodicaVersataIrregolarita", typeof(double), true),
            new PropertyColumnMapping("IvaPeriodicaVersataCartella", "IvaPeriodicaVersataCartella", typeof(double), true),
            new PropertyColumnMapping("CreditoMaturato", "CreditoMaturato", typeof(double), true),
            new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
            new PropertyColumnMapping("Modulo", "Modulo", typeof(int), true),
            new PropertyColumnMapping("ModuloVideo", "ModuloVideo", typeof(int), true),
            new PropertyColumnMapping("Gruppo", "Gruppo", typeof(int), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(int), true),
            new PropertyColumnMapping("Escludi", "Escludi", typeof(int), true),
            new PropertyColumnMapping("DatiNonInLinea", "DatiNonInLinea", typeof(int), true),
            new PropertyColumnMapping("DatiVerificati", "DatiVerificati", typeof(int), true),
            new PropertyColumnMapping("DatiVerificatiUtente", "DatiVerificatiUtente", typeof(string), true),
            new PropertyColumnMapping("DatiVerificatiDataOra", "DatiVerificatiDataOra", typeof(DateTime), true),
            new PropertyColumnMapping("CampiSbloccati", "CampiSbloccati", typeof(int), true),
            new PropertyColumnMapping("ImportiPagatiF24", "ImportiPagatiF24", typeof(double), true)
        };

        /// <summary>
        /// Holds the same Anno entry as the two arrays above, with the same true flag.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
        };

        /// <summary>
        /// Id appears in DefaultMappings but not in InsertMappings, so it is absent from any work
        /// done with the insert set.
        /// </summary>
        public int Id { get; set; }

        public int Anno { get; set; }

        public int AnnoRigo { get; set; }

        /// <summary>
        /// The amount properties and ImportiPagatiF24 are double, matching typeof(double) in both
        /// mapping arrays. A new instance holds 0 in each.
        /// </summary>
        public double DifferenzaIvaDovutaIvaVersata { get; set; }

        public double DifferenzaCreditoPotenzialeCreditoEffettivo { get; set; }

        public double IvaPeriodicaVersataAnniPrecedenti { get; set; }

        public double IvaPeriodicaVersataIrregolarita { get; set; }

        public double IvaPeriodicaVersataCartella { get; set; }

        public double CreditoMaturato { get; set; }

        /// <summary>
        /// CodiceFiscale and DatiVerificatiUtente are the only strings, and both start as null on a
        /// new instance.
        /// </summary>
        public string CodiceFiscale { get; set; }

        /// <summary>
        /// Modulo, ModuloVideo, Gruppo, Ordine and Tipologia are plain ints with no range checks
        /// here. A new instance holds 0 in each.
        /// </summary>
        public int Modulo { get; set; }

        public int ModuloVideo { get; set; }

        public int Gruppo { get; set; }

        public int Ordine { get; set; }

        public int Tipologia { get; set; }

        /// <summary>
        /// These four status fields are int in the property and in both mapping arrays, so a type
        /// change must touch all three places.
        /// </summary>
        public int Escludi { get; set; }

        public int DatiNonInLinea { get; set; }

        public int DatiVerificati { get; set; }

        public string DatiVerificatiUtente { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it is
        /// set.
        /// </summary>
        public DateTime DatiVerificatiDataOra { get; set; }

        public int CampiSbloccati { get; set; }

        public double ImportiPagatiF24 { get; set; }
    }
}
