using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Classe sui dati del versioning di un record della DatiGbDoc.
    /// </summary>
    public class DatiGbDocVersioning
    {
        #region Proprietà

        /// <summary>
        /// Anno del versioning.
        /// </summary>
        public int Anno { get; set; }

        /// <summary>
        /// Data di creazione del versioning.
        /// </summary>
        public DateTime DataCreazione { get; set; }

        /// <summary>
        /// Data dell'ultima modifica al versioning.
        /// </summary>
        public DateTime DataUltimaModifica { get; set; }

        /// <summary>
        /// Flag che indica che il versioning è definitivo per il fascicolo.
        /// </summary>
        public int DefinitivoFascicolo { get; set; }

        /// <summary>
        /// Descrizione del versioning.
        /// </summary>
        public string DescrizioneVersioning { get; set; }

        /// <summary>
        /// Flag che indica se vi è stata una normalizzazione dell'editor.
        /// </summary>
        public int EditorNormalizzato { get; set; }

        /// <summary>
        /// Dice se il versioning è definitivo per il fascicolo.
        /// </summary>
        public bool GetDefinitivoFascicolo => this.DefinitivoFascicolo != 0;

        /// <summary>
        /// Dice se vi è stata una normalizzazione dell'editor.
        /// </summary>
        public bool GetEditorNormalizzato => this.EditorNormalizzato != 0;

        /// <summary>
        /// Record id del versioning.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// IdApp del versioning.
        /// </summary>
        public int IdApp { get; set; }

        /// <summary>
        /// Indica se il versioning ha una nota da aggiornare.
        /// </summary>
        public bool IsNotaDaAggiornare => this.NotaDaAggiornare != 0;

        /// <summary>
        /// Indica se il versioning è valido.
        /// </summary>
        public bool IsValid
        {
            // A versioning is valid only when both the description and the user name are
            // non-empty. Whitespace-only text passes this check.
            get
            {
                if (string.IsNullOrEmpty(this.DescrizioneVersioning))
                {
                    return false;
                }
                else if (string.IsNullOrEmpty(this.UserName))
                {
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Numero del modello del versioning.
        /// </summary>
        public int ModNum { get; set; }

        /// <summary>
        /// Flag che indica che nel versioning vi è una nota da aggiornare.
        /// </summary>
        public int NotaDaAggiornare { get; set; }

        /// <summary>
        /// Nome della tabella.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Id del tipo di gestione del docuemnto scelto.
        /// </summary>
        public int TipoGestione { get; set; }

        /// <summary>
        /// Nome utente che ha creato il versioning.
        /// </summary>
        public string UserName { get; set; }

        #endregion Proprietà

        #region Costruttore

        /// <summary>
        /// Costruttore della classe.
        /// </summary>
        public DatiGbDocVersioning() => this.TableName = "DatiGbDocVersioning";

        #endregion Costruttore

        #region Metodi

        /// <summary>
        /// Metodo per settare se il versioning è definitivo per il fascicolo.
        /// </summary>
        /// <param name="isDefinitivo">Flag che indica se il versioning è definitivo per il fascicolo.</param>
        public void SetDefinitivoFascicolo(bool isDefinitivo)
        {
            // Stored as 1/0 in an int column. GetDefinitivoFascicolo treats any non-zero value as
            // true.
            this.DefinitivoFascicolo = isDefinitivo ? 1 : 0;
        }

        #endregion Metodi

        #region Mapping

        /// <summary>
        /// Mapping di default.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
            new Core.Data.Mapping.PropertyColumnMapping("DataUltimaModifica", "DataUltimaModifica", typeof(DateTime), true),
            new Core.Data.Mapping.PropertyColumnMapping("DefinitivoFascicolo", "FlgDefinitivoPerFascicolo", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("DescrizioneVersioning", "Des_Versioning", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("EditorNormalizzato", "EditorNormalizzato", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), true, true),
            new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("ModNum", "ModNum", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("NotaDaAggiornare", "FlgNotaDaAggiornare", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("TipoGestione", "IdTipoGestione", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("UserName", "UserName", typeof(string), true),
        };

        /// <summary>
        /// Mapping per la set della proprietà "DefinitivoFascicolo".
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] SetDefaultMappings = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("DefinitivoFascicolo", "FlgDefinitivoPerFascicolo", typeof(int), true)
        };

        /// <summary>
        /// Mapping per la where sull'anno e sull'applicazione.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] WhereAnnoMappings = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
        };

        #endregion Mapping
    }
}
