/*
 * Holds one year's settings record, centred on Anno, plus three static PropertyColumnMapping
 * arrays that split its columns by role. DefaultMappings lists every stored column,
 * SetDefaultMappings lists the same columns minus Anno, and WhereAnnoMappings lists Anno alone, so
 * Anno can be handled apart from the other columns. Most settings are stored as int rather than
 * bool. IsCreaFileDatiFatturaSenzaDatiAnagrafici gives a bool view of one of them, and
 * IsValorizzato tells a filled record from a default one. Neither computed property appears in any
 * of the arrays.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class OpzioniPerAnno
    {
        /// <summary>
        /// Anno is the only entry here whose final constructor flag is false. The last three
        /// entries use the overload with an extra leading true. Keep both differences when copying
        /// entries between arrays.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), false),
            new PropertyColumnMapping("SbloccaFirmatarioSC", "SbloccaFirmatarioSC", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioIVA", "SbloccaFirmatarioIVA", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioIRAP", "SbloccaFirmatarioIRAP", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioPF", "SbloccaFirmatarioPF", typeof(int), true),
            new PropertyColumnMapping("VisualizzaContropartite", "VisualizzaContropartite", typeof(int), true),
            new PropertyColumnMapping("FormaSpesometro", "FormaSpesometro", typeof(int), true),
            new PropertyColumnMapping("CommerciantiAlMinuto", "CommerciantiAlMinuto", typeof(int), true),
            new PropertyColumnMapping("Spesometro_TipoAbilFirmatario", "Spesometro_TipoAbilFirmatario", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioCANN", "SbloccaFirmatarioCANN", typeof(int), true),
            new PropertyColumnMapping("CodDittaDichiarante", "CodDittaDichiarante", typeof(string), true),
            new PropertyColumnMapping("TerreniInvioGennaio", "TerreniInvioGennaio", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioLPIVA", "SbloccaFirmatarioLPIVA", typeof(int), true),
            new PropertyColumnMapping("CreaFileDatiFatturaSenzaDatiAnagrafici", "CreaFileDatiFatturaSenzaDatiAnagrafici", typeof(int), true),
            new PropertyColumnMapping(true, "ImportazioneFatturaElettronicaConfermaImpostazioni", "ImportazioneFatturaElettronicaConfermaImpostazioni", typeof(int), true),
            new PropertyColumnMapping(true, "ImportazioneFatturaElettronicaConfermaImpostazioniUtente", "ImportazioneFatturaElettronicaConfermaImpostazioniUtente", typeof(string), true),
            new PropertyColumnMapping(true, "ImportazioneFatturaElettronicaConfermaImpostazioniData", "ImportazioneFatturaElettronicaConfermaImpostazioniData", typeof(string), true)
        };

        /// <summary>
        /// Mirrors DefaultMappings entry for entry except for Anno, including the leading-true
        /// overload on the three ImportazioneFatturaElettronica entries. A column added to
        /// DefaultMappings but not here is left out wherever this array is used.
        /// </summary>
        public static PropertyColumnMapping[] SetDefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("SbloccaFirmatarioSC", "SbloccaFirmatarioSC", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioIVA", "SbloccaFirmatarioIVA", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioIRAP", "SbloccaFirmatarioIRAP", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioPF", "SbloccaFirmatarioPF", typeof(int), true),
            new PropertyColumnMapping("VisualizzaContropartite", "VisualizzaContropartite", typeof(int), true),
            new PropertyColumnMapping("FormaSpesometro", "FormaSpesometro", typeof(int), true),
            new PropertyColumnMapping("CommerciantiAlMinuto", "CommerciantiAlMinuto", typeof(int), true),
            new PropertyColumnMapping("Spesometro_TipoAbilFirmatario", "Spesometro_TipoAbilFirmatario", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioCANN", "SbloccaFirmatarioCANN", typeof(int), true),
            new PropertyColumnMapping("CodDittaDichiarante", "CodDittaDichiarante", typeof(string), true),
            new PropertyColumnMapping("TerreniInvioGennaio", "TerreniInvioGennaio", typeof(int), true),
            new PropertyColumnMapping("SbloccaFirmatarioLPIVA", "SbloccaFirmatarioLPIVA", typeof(int), true),
            new PropertyColumnMapping("CreaFileDatiFatturaSenzaDatiAnagrafici", "CreaFileDatiFatturaSenzaDatiAnagrafici", typeof(int), true),
            new PropertyColumnMapping(true, "ImportazioneFatturaElettronicaConfermaImpostazioni", "ImportazioneFatturaElettronicaConfermaImpostazioni", typeof(int), true),
            new PropertyColumnMapping(true, "ImportazioneFatturaElettronicaConfermaImpostazioniUtente", "ImportazioneFatturaElettronicaConfermaImpostazioniUtente", typeof(string), true),
            new PropertyColumnMapping(true, "ImportazioneFatturaElettronicaConfermaImpostazioniData", "ImportazioneFatturaElettronicaConfermaImpostazioniData", typeof(string), true)
        };

        /// <summary>
        /// Carries the same Anno entry as DefaultMappings, with the same false flag, so both arrays
        /// describe that column alike.
        /// </summary>
        public static PropertyColumnMapping[] WhereAnnoMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), false)
        };

        /// <summary>
        /// A new instance holds 0 here, which is the value IsValorizzato tests against.
        /// </summary>
        public int Anno { get; set; }

        public int SbloccaFirmatarioSC { get; set; }

        public int SbloccaFirmatarioIVA { get; set; }

        public int SbloccaFirmatarioIRAP { get; set; }

        public int SbloccaFirmatarioPF { get; set; }

        public int VisualizzaContropartite { get; set; }

        public int FormaSpesometro { get; set; }

        public int CommerciantiAlMinuto { get; set; }

        public int Spesometro_TipoAbilFirmatario { get; set; }

        public int SbloccaFirmatarioCANN { get; set; }

        public string CodDittaDichiarante { get; set; }

        public int TerreniInvioGennaio { get; set; }

        public int SbloccaFirmatarioLPIVA { get; set; }

        public int CreaFileDatiFatturaSenzaDatiAnagrafici { get; set; }

        /// <summary>
        /// Gives a bool view over the int column. Reading returns true only when the stored value
        /// is exactly 1, so 2 or -1 read as false. Writing stores 1 for true and 0 for false, so
        /// reading a stored 2 and writing the result back turns it into 0.
        /// </summary>
        public bool IsCreaFileDatiFatturaSenzaDatiAnagrafici {
            get {
                return CreaFileDatiFatturaSenzaDatiAnagrafici == 1;
            }
            set {
                if (value)
                {
                    CreaFileDatiFatturaSenzaDatiAnagrafici = 1;
                }
                else
                {
                    CreaFileDatiFatturaSenzaDatiAnagrafici = 0;
                }
            }
        }

        public int ImportazioneFatturaElettronicaConfermaImpostazioni { get; set; }

        public string ImportazioneFatturaElettronicaConfermaImpostazioniUtente { get; set; }

        public string ImportazioneFatturaElettronicaConfermaImpostazioniData { get; set; }

        /// <summary>
        /// True once Anno is above zero. A new instance, whose Anno starts at 0, reads false, as
        /// does any record with a negative year.
        /// </summary>
        public bool IsValorizzato
        {
            get {
                return Anno > 0;
            }
        }
    }
}
