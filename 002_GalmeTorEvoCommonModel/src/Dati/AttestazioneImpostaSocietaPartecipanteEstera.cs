/*
 * Holds one foreign controlled company's figures for a year under an attestation: state, name, tax
 * identifier, profits and capital gains, and tax paid. It also declares the column lists for
 * reads, inserts, updates, matching by Id and deleting by AttestazioneId. Every mapping pairs a
 * property with a column of the same name, so the class and its arrays must be edited together.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
    public class AttestazioneImpostaSocietaPartecipanteEstera
    {
        public int Id { get; set; }

        public int AttestazioneId { get; set; }

        public string Stato { get; set; }

        public string Denominazione { get; set; }

        /// <summary>
        /// The column string in each mapping repeats this property name exactly, so a rename has to
        /// be copied into DefaultMappings, SetMappings and InsertMappings.
        /// </summary>
        public string CodiceIndetificazioneFiscaleSocietaEstera { get; set; }

        public int Anno { get; set; }

        public double UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate { get; set; }

        public double ImpostaAssoltaSocietaControllata { get; set; }

        #region Mapping

        /// <summary>
        /// Id and AttestazioneId take a fourth argument of false here, and also in SetMappings,
        /// InsertMappings and WhereIdMapping. All other entries use the three-argument form.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
            new PropertyColumnMapping("Stato", "Stato", typeof(string)),
            new PropertyColumnMapping("Denominazione", "Denominazione", typeof(string)),
            new PropertyColumnMapping("CodiceIndetificazioneFiscaleSocietaEstera", "CodiceIndetificazioneFiscaleSocietaEstera", typeof(string)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate", "UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate", typeof(double)),
            new PropertyColumnMapping("ImpostaAssoltaSocietaControllata", "ImpostaAssoltaSocietaControllata", typeof(double))
        };

        /// <summary>
        /// Leaves out only Id from DefaultMappings, so the row key is absent from this list while
        /// AttestazioneId stays in it.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
            new PropertyColumnMapping("Stato", "Stato", typeof(string)),
            new PropertyColumnMapping("Denominazione", "Denominazione", typeof(string)),
            new PropertyColumnMapping("CodiceIndetificazioneFiscaleSocietaEstera", "CodiceIndetificazioneFiscaleSocietaEstera", typeof(string)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate", "UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate", typeof(double)),
            new PropertyColumnMapping("ImpostaAssoltaSocietaControllata", "ImpostaAssoltaSocietaControllata", typeof(double))
        };

        /// <summary>
        /// Same eight entries in the same order as DefaultMappings, Id included.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
            new PropertyColumnMapping("Stato", "Stato", typeof(string)),
            new PropertyColumnMapping("Denominazione", "Denominazione", typeof(string)),
            new PropertyColumnMapping("CodiceIndetificazioneFiscaleSocietaEstera", "CodiceIndetificazioneFiscaleSocietaEstera", typeof(string)),
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate", "UtiliPlusvalenzeDerivantiPartecipazioniEstereControllate", typeof(double)),
            new PropertyColumnMapping("ImpostaAssoltaSocietaControllata", "ImpostaAssoltaSocietaControllata", typeof(double))
        };

        /// <summary>
        /// AttestazioneId appears here in the three-argument form, unlike the other arrays of this
        /// class. It selects every row of one attestation rather than a single row.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsByIdAttestazione =
        {
            new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int))
        };

        /// <summary>
        /// Matches a single row by its key.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdMapping =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false)
        };

        #endregion Mapping
    }
}
