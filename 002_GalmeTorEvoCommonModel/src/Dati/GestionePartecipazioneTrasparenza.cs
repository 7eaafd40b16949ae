/*
 * Holds one participation record. It has two strings for the participated company, the
 * participation share, a set of double amounts attributed to the partner, a type, a company code
 * and three integer status fields. The mapping arrays list the columns for reads, inserts and
 * updates, plus keys for matching by Id or by Tipo. It has no AttestazioneId, so these arrays give
 * no way to select rows by attestation. Each mapping uses the property name as the column name.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    public class GestionePartecipazioneTrasparenza
    {
        public string SocietaRagioneSociale { get; set; }
        public string CodiceFiscaleSocietaPartecipata { get; set; }
        /// <summary>
        /// Held as an int, and every mapping declares typeof(int) for it. Turning it into a bool or
        /// enum means changing the property and all three column arrays together.
        /// </summary>
        public int RedditoImprFamiglia { get; set; }
        /// <summary>
        /// Stored as a double, like the partner amounts that follow, and mapped with typeof(double)
        /// in each column array.
        /// </summary>
        public double QuotaPartecipazione { get; set; }
        public double SocioRedditoPerdita { get; set; }
        /// <summary>
        /// An int, not a double like its neighbours. DefaultMappings, SetMappings and
        /// InsertMappings list it before SocioRedditoPerdita, the reverse of the order the
        /// properties are declared in.
        /// </summary>
        public int SocietaPerditeTuir { get; set; }
        public double QuotaRedditoSocietaNonOperativa { get; set; }
        public double SocioQuotaRitenutaAcconto { get; set; }
        public double SocioQuotaCreditiImposta { get; set; }
        public double SocioQuoteImpostePagateEstero { get; set; }
        public double SocioQuoteOneriDetraibili { get; set; }
        public double SocioQuotaEccedenzaIres { get; set; }
        public double SocioQuoteAccontiAttribuiti { get; set; }
        /// <summary>
        /// Tipo is the only column WhereTipoMapping matches on. It is also in SetMappings, so an
        /// update can change the value later used to select this row.
        /// </summary>
        public int Tipo { get; set; }
        public string CodiceDitta { get; set; }

        /// <summary>
        /// Declared after the business fields but listed first in DefaultMappings and
        /// InsertMappings. The arrays do not follow declaration order, so the order of properties
        /// here tells nothing about column order.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Like DatiNonInLinea and NumeroPartecipazioniNonCorrispondente, this is an int in the
        /// class and typeof(int) in every mapping, so a type change has to reach all three arrays.
        /// </summary>
        public int Storicizzato { get; set; }

        public int DatiNonInLinea { get; set; }

        public int NumeroPartecipazioniNonCorrispondente { get; set; }

        #region Mapping
        /// <summary>
        /// Nineteen entries, one per property. Id alone takes the fourth false argument; every
        /// other entry uses the three-argument form.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("SocietaRagioneSociale", "SocietaRagioneSociale", typeof(string)),
            new PropertyColumnMapping("CodiceFiscaleSocietaPartecipata", "CodiceFiscaleSocietaPartecipata", typeof(string)),
            new PropertyColumnMapping("RedditoImprFamiglia", "RedditoImprFamiglia", typeof(int)),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione", typeof(double)),
            new PropertyColumnMapping("SocietaPerditeTuir", "SocietaPerditeTuir", typeof(int)),
            new PropertyColumnMapping("SocioRedditoPerdita", "SocioRedditoPerdita", typeof(double)),
            new PropertyColumnMapping("QuotaRedditoSocietaNonOperativa", "QuotaRedditoSocietaNonOperativa", typeof(double)),
            new PropertyColumnMapping("SocioQuotaRitenutaAcconto", "SocioQuotaRitenutaAcconto", typeof(double)),
            new PropertyColumnMapping("SocioQuotaCreditiImposta", "SocioQuotaCreditiImposta", typeof(double)),
            new PropertyColumnMapping("SocioQuoteImpostePagateEstero", "SocioQuoteImpostePagateEstero", typeof(double)),
            new PropertyColumnMapping("SocioQuoteOneriDetraibili", "SocioQuoteOneriDetraibili", typeof(double)),
            new PropertyColumnMapping("SocioQuotaEccedenzaIres", "SocioQuotaEccedenzaIres", typeof(double)),
            new PropertyColumnMapping("SocioQuoteAccontiAttribuiti", "SocioQuoteAccontiAttribuiti", typeof(double)),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int)),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string)),
            new PropertyColumnMapping("Storicizzato", "Storicizzato", typeof(int)),
            new PropertyColumnMapping("DatiNonInLinea", "DatiNonInLinea", typeof(int)),
            new PropertyColumnMapping("NumeroPartecipazioniNonCorrispondente", "NumeroPartecipazioniNonCorrispondente", typeof(int))
        };

        /// <summary>
        /// Every DefaultMappings entry except Id, in the same order, eighteen in all, so Tipo and
        /// CodiceDitta are among the listed columns.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
            new PropertyColumnMapping("SocietaRagioneSociale", "SocietaRagioneSociale", typeof(string)),
            new PropertyColumnMapping("CodiceFiscaleSocietaPartecipata", "CodiceFiscaleSocietaPartecipata", typeof(string)),
            new PropertyColumnMapping("RedditoImprFamiglia", "RedditoImprFamiglia", typeof(int)),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione", typeof(double)),
            new PropertyColumnMapping("SocietaPerditeTuir", "SocietaPerditeTuir", typeof(int)),
            new PropertyColumnMapping("SocioRedditoPerdita", "SocioRedditoPerdita", typeof(double)),
            new PropertyColumnMapping("QuotaRedditoSocietaNonOperativa", "QuotaRedditoSocietaNonOperativa", typeof(double)),
            new PropertyColumnMapping("SocioQuotaRitenutaAcconto", "SocioQuotaRitenutaAcconto", typeof(double)),
            new PropertyColumnMapping("SocioQuotaCreditiImposta", "SocioQuotaCreditiImposta", typeof(double)),
            new PropertyColumnMapping("SocioQuoteImpostePagateEstero", "SocioQuoteImpostePagateEstero", typeof(double)),
            new PropertyColumnMapping("SocioQuoteOneriDetraibili", "SocioQuoteOneriDetraibili", typeof(double)),
            new PropertyColumnMapping("SocioQuotaEccedenzaIres", "SocioQuotaEccedenzaIres", typeof(double)),
            new PropertyColumnMapping("SocioQuoteAccontiAttribuiti", "SocioQuoteAccontiAttribuiti", typeof(double)),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int)),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string)),
            new PropertyColumnMapping("Storicizzato", "Storicizzato", typeof(int)),
            new PropertyColumnMapping("DatiNonInLinea", "DatiNonInLinea", typeof(int)),
            new PropertyColumnMapping("NumeroPartecipazioniNonCorrispondente", "NumeroPartecipazioniNonCorrispondente", typeof(int))
        };

        /// <summary>
        /// Identical to DefaultMappings, with Id first. A new property needs an entry here, in
        /// DefaultMappings and in SetMappings so it is read, inserted and updated alike.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("SocietaRagioneSociale", "SocietaRagioneSociale", typeof(string)),
            new PropertyColumnMapping("CodiceFiscaleSocietaPartecipata", "CodiceFiscaleSocietaPartecipata", typeof(string)),
            new PropertyColumnMapping("RedditoImprFamiglia", "RedditoImprFamiglia", typeof(int)),
            new PropertyColumnMapping("QuotaPartecipazione", "QuotaPartecipazione", typeof(double)),
            new PropertyColumnMapping("SocietaPerditeTuir", "SocietaPerditeTuir", typeof(int)),
            new PropertyColumnMapping("SocioRedditoPerdita", "SocioRedditoPerdita", typeof(double)),
            new PropertyColumnMapping("QuotaRedditoSocietaNonOperativa", "QuotaRedditoSocietaNonOperativa", typeof(double)),
            new PropertyColumnMapping("SocioQuotaRitenutaAcconto", "SocioQuotaRitenutaAcconto", typeof(double)),
            new PropertyColumnMapping("SocioQuotaCreditiImposta", "SocioQuotaCreditiImposta", typeof(double)),
            new PropertyColumnMapping("SocioQuoteImpostePagateEstero", "SocioQuoteImpostePagateEstero", typeof(double)),
            new PropertyColumnMapping("SocioQuoteOneriDetraibili", "SocioQuoteOneriDetraibili", typeof(double)),
            new PropertyColumnMapping("SocioQuotaEccedenzaIres", "SocioQuotaEccedenzaIres", typeof(double)),
            new PropertyColumnMapping("SocioQuoteAccontiAttribuiti", "SocioQuoteAccontiAttribuiti", typeof(double)),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int)),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string)),
            new PropertyColumnMapping("Storicizzato", "Storicizzato", typeof(int)),
            new PropertyColumnMapping("DatiNonInLinea", "DatiNonInLinea", typeof(int)),
            new PropertyColumnMapping("NumeroPartecipazioniNonCorrispondente", "NumeroPartecipazioniNonCorrispondente", typeof(int))
        };

        /// <summary>
        /// Matches one row by its key, using the same false argument as the Id entries above.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMapping =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false)
        };

        /// <summary>
        /// Tipo is not the row key, and nothing in this class keeps it unique, so a match on it is
        /// not limited to one row.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereTipoMapping =
        {
            new PropertyColumnMapping("Tipo", "Tipo", typeof(int))
        };

        #endregion Mapping
    }
}
