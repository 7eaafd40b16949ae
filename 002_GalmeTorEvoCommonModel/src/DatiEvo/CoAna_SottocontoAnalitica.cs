/*
 * A serializable row holding Guid links, year, flags, audit stamps, account codes and two
 * descriptions, with a computed display text joining the descriptions. Static
 * PropertyColumnMapping arrays name which properties pair with which columns for different
 * operations. The full list, the update list, a narrow list for the Nascosto flag, and
 * single-column lists for Anno and Id. DescrizioneComposta and IsNuovoRecord appear in no list.
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;
    using GalmeTor.Evo.Core.Data.Mapping;
    using GalmeTor.Evo.Common.Model.GbUtils;

    /// <summary>
    /// Fake class per popolare la griglia dei sottoconti di analitica
    /// </summary>
    [Serializable]
    public class CoAna_SottocontoAnalitica
    {
        /// <summary>
        /// Six of the seven string properties start empty rather than null. CostoORicavo is not set
        /// here and stays null until assigned.
        /// </summary>
        public CoAna_SottocontoAnalitica()
        {
            this.UserNameCreazione = string.Empty;
            this.UserNameModifica = string.Empty;
            this.ContoCoGe = string.Empty;
            this.ContoCoAna = string.Empty;
            this.DescrizioneCoGe = string.Empty;
            this.DescrizioneCoAna = string.Empty;
        }

        public Guid Id { get; set; }

        public Guid IdCombinazioneCdP { get; set; }

        public Guid IdCdPDimensione1 { get; set; }

        public Guid IdCdPDimensione2 { get; set; }

        public Guid IdCdC { get; set; }

        public int Anno { get; set; }

        public int EliminatoLogicamente { get; set; }

        public int Selezionato { get; set; }

        public int Nascosto { get; set; }

        public DateTime DataCreazione { get; set; }

        public DateTime DataModifica { get; set; }

        public string UserNameCreazione { get; set; }

        public string UserNameModifica { get; set; }

        public string DescrizioneCoGe { get; set; }

        public string DescrizioneCoAna { get; set; }

        /// <summary>
        /// Computed on each read from the two descriptions; it has no setter and no column mapping.
        /// </summary>
        public string DescrizioneComposta
        {
            get
            {
                // The cases are traced in order. Both empty gives "". Only DescrizioneCoAna "B"
                // gives "B". Only DescrizioneCoGe "A" gives "A". "A" and "B" give "A - B".
                if (Utils.IsStringNullOrEmpty(this.DescrizioneCoGe) && Utils.IsStringNullOrEmpty(this.DescrizioneCoAna))
                {
                    return string.Empty;
                }

                // Past the first check at least one description is non-empty. An empty
                // DescrizioneCoGe here therefore means DescrizioneCoAna alone is returned, with no
                // " - " separator.
                if (Utils.IsStringNullOrEmpty(this.DescrizioneCoGe) && Utils.IsStringNotNullOrEmpty(this.DescrizioneCoAna))
                {
                    return this.DescrizioneCoAna;
                }

                // The "{0}" format returns DescrizioneCoGe unchanged.
                return Utils.IsStringNullOrEmpty(this.DescrizioneCoAna) ? string.Format("{0}", this.DescrizioneCoGe) : string.Format("{0} - {1}", this.DescrizioneCoGe, this.DescrizioneCoAna);
            }
        }

        public string ContoCoGe { get; set; }

        public string ContoCoAna { get; set; }

        public string CostoORicavo { get; set; }

        public bool IsNuovoRecord { get; set; }

        public int OrdineVisualizzazione { get; set; }

        /// <summary>
        /// The five Guid columns pass an extra trailing false that the other entries omit.
        /// Selezionato, Nascosto and OrdineVisualizzazione are mapped here alongside the stored
        /// fields.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        new [] { new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCombinazioneCdP", "IdCombinazioneCdP", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCdC", "IdCdC", typeof(Guid), true, false),
        new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
        new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
        new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
        new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
        new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
        new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
        new PropertyColumnMapping("DescrizioneCoGe", "DescrizioneCoGe", typeof(string), true),
        new PropertyColumnMapping("DescrizioneCoAna", "DescrizioneCoAna", typeof(string), true),
        new PropertyColumnMapping("ContoCoGe", "ContoCoGe", typeof(string), true),
        new PropertyColumnMapping("ContoCoAna", "ContoCoAna", typeof(string), true),
        new PropertyColumnMapping("CostoORicavo", "CostoORicavo", typeof(string), true),
        new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
        new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
        new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true),
        };

        /// <summary>
        /// Leaves out Id, Anno, DataCreazione and UserNameCreazione, so an operation using this
        /// list does not write those four columns.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        new [] { new PropertyColumnMapping("IdCombinazioneCdP", "IdCombinazioneCdP", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCdPDimensione1", "IdCdPDimensione1", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCdPDimensione2", "IdCdPDimensione2", typeof(Guid), true, false),
        new PropertyColumnMapping("IdCdC", "IdCdC", typeof(Guid), true, false),
        new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
        new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
        new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
        new PropertyColumnMapping("DescrizioneCoGe", "DescrizioneCoGe", typeof(string), true),
        new PropertyColumnMapping("DescrizioneCoAna", "DescrizioneCoAna", typeof(string), true),
        new PropertyColumnMapping("ContoCoGe", "ContoCoGe", typeof(string), true),
        new PropertyColumnMapping("ContoCoAna", "ContoCoAna", typeof(string), true),
        new PropertyColumnMapping("CostoORicavo", "CostoORicavo", typeof(string), true),
        new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
         new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
        new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true),
        };

        /// <summary>
        /// Touches only the modification stamp and the Nascosto flag, leaving every other column
        /// out.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsCampoNascosto =
        new [] { new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
        new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
        new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true)
        };

        /// <summary>
        /// Single-column list holding only Anno.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsAnno =
        new [] { new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
        };

        /// <summary>
        /// Single-column list holding only the Guid Id, built with the same extra false as the Guid
        /// entries in DefaultMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsId =
        new [] { new PropertyColumnMapping("Id", "Id", typeof(Guid), true, false),
        };
    }
}
