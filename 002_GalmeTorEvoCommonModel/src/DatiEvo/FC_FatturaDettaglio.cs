/*
 * Models one detail row linked to a parent record through IdFCFattura, carrying amounts, rate,
 * cause and period fields plus audit data, and declares several property-to-column maps for a data
 * layer. DefaultMappings covers every property for full reads or inserts, SetMappings is the
 * narrower list of columns written on update, and the Where and Delete arrays choose rows by Id,
 * by parent, or by Provenienza, Anno and Periodo. Sorgente appears in every key array, so each
 * lookup or delete is confined to one Sorgente value.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public class FC_FatturaDettaglio
    {
        public FC_FatturaDettaglio()
        {
            // Six strings start as string.Empty; Esigibilita is not set here and stays null until
            // assigned, and numeric and date fields keep their defaults.
            UserNameCreazione = UserNameModifica = Deducibile = Natura = IvaCausale = CodCliForn = string.Empty;
        }

        public int Anno { get; set; }
        public string CodCliForn { get; set; }
        public DateTime DataCreazione { get; set; }
        public DateTime DataModifica { get; set; }
        public string Deducibile { get; set; }
        public double Detraibile { get; set; }
        public int Id { get; set; }
        public int IdCont { get; set; }
        public long IdFCFattura { get; set; }
        public double Imponibile { get; set; }
        public double ImponibileAppoggio { get; set; }
        public double Imposta { get; set; }
        public double IvaAliquota { get; set; }
        public string IvaCausale { get; set; }
        public int IvaIdCausale { get; set; }
        public string Natura { get; set; }
        public int Periodo { get; set; }
        public long Progr1 { get; set; }
        public int Provenienza { get; set; }
        public string UserNameCreazione { get; set; }
        public string UserNameModifica { get; set; }

        /// <summary>
        /// These five properties sit at the tail of DefaultMappings; four of them also appear in
        /// SetMappings, while Sorgente is used only in the key arrays.
        /// </summary>
        public string Esigibilita { get; set; }
        public int IdDettaglioCompensato { get; set; }
        public double ImpostaAppoggio { get; set; }
        public double VariazioneImposta { get; set; }
        public int Sorgente { get; set; }

        /// <summary>
        /// Lists all 26 properties, each mapped to a column of the same name, so a new property
        /// must be added here to be read or stored through this map.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof (string), true),
            new PropertyColumnMapping("Deducibile", "Deducibile", typeof (string), true),
            new PropertyColumnMapping("Detraibile", "Detraibile", typeof (double), true),
            new PropertyColumnMapping("Id", "Id", typeof (int), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof (int), true),
            new PropertyColumnMapping("IdFCFattura", "IdFCFattura", typeof (long), true),
            new PropertyColumnMapping("Imponibile", "Imponibile", typeof (double), true),
            new PropertyColumnMapping("Imposta", "Imposta", typeof (double), true),
            new PropertyColumnMapping("IvaCausale", "IvaCausale", typeof (string), true),
            new PropertyColumnMapping("IvaIdCausale", "IvaIdCausale", typeof (int), true),
            new PropertyColumnMapping("IvaAliquota", "IvaAliquota", typeof (double), true),
            new PropertyColumnMapping("Natura", "Natura", typeof (string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof (int), true),
            new PropertyColumnMapping("Progr1", "Progr1", typeof (long), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof (string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof (string), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof (DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("ImponibileAppoggio", "ImponibileAppoggio", typeof (double), true),
            new PropertyColumnMapping("Provenienza", "Provenienza", typeof (int), true),
            new PropertyColumnMapping("Esigibilita", "Esigibilita", typeof (string), true),
            new PropertyColumnMapping("IdDettaglioCompensato", "IdDettaglioCompensato", typeof (int), true),
            new PropertyColumnMapping("ImpostaAppoggio", "ImpostaAppoggio", typeof (double), true),
            new PropertyColumnMapping("VariazioneImposta", "VariazioneImposta", typeof (double), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };

        /// <summary>
        /// Omits Id, IdFCFattura, Progr1, Sorgente and the creation pair (UserNameCreazione,
        /// DataCreazione), so an update built from it rewrites the amounts and change audit but
        /// leaves row identity, parent link and creation data as stored.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof (string), true),
            new PropertyColumnMapping("Deducibile", "Deducibile", typeof (string), true),
            new PropertyColumnMapping("Detraibile", "Detraibile", typeof (double), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof (int), true),
            new PropertyColumnMapping("Imponibile", "Imponibile", typeof (double), true),
            new PropertyColumnMapping("Imposta", "Imposta", typeof (double), true),
            new PropertyColumnMapping("IvaCausale", "IvaCausale", typeof (string), true),
            new PropertyColumnMapping("IvaIdCausale", "IvaIdCausale", typeof (int), true),
            new PropertyColumnMapping("IvaAliquota", "IvaAliquota", typeof (double), true),
            new PropertyColumnMapping("Natura", "Natura", typeof (string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof (int), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof (string), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("ImponibileAppoggio", "ImponibileAppoggio", typeof (double), true),
            new PropertyColumnMapping("Provenienza", "Provenienza", typeof (int), true),
            new PropertyColumnMapping("Esigibilita", "Esigibilita", typeof (string), true),
            new PropertyColumnMapping("IdDettaglioCompensato", "IdDettaglioCompensato", typeof (int), true),
            new PropertyColumnMapping("ImpostaAppoggio", "ImpostaAppoggio", typeof (double), true),
            new PropertyColumnMapping("VariazioneImposta", "VariazioneImposta", typeof (double), true)
        };

        /// <summary>
        /// Selects a single row by Id together with Sorgente; the same Id under another Sorgente
        /// does not match.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };

        /// <summary>
        /// Keys on the parent link plus Sorgente, so one delete built from it removes every detail
        /// row of that parent within one Sorgente.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping("IdFCFattura", "IdFCFattura", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };

        /// <summary>
        /// Matches on Provenienza, Anno, Periodo and Sorgente, so it covers all rows of one origin
        /// for one year and period regardless of parent or Id.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsImportate =
        {
            new PropertyColumnMapping("Provenienza", "Provenienza", typeof (int), true),
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };
    }
}
