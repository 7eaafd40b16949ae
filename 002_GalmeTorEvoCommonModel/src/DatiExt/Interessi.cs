namespace GalmeTor.Evo.Common.Model.DatiExt
{
    using System;
    using GalmeTor.Evo.Core.Data.Mapping;

    /// <summary>
    /// Class Interessi.
    /// </summary>
    public class Interessi
    {
        #region Fields

        /// <summary>
        /// Default mappings for properties.
        /// Properties with these mappings are loaded by default from database and table, and used when custom mapping are not provided.
        /// Custom mappings can be used specifying them explicilty in repository LoadAll and LoadById methods.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(long)),
            new PropertyColumnMapping("Data", "Data", typeof(DateTime)),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string)),
            new PropertyColumnMapping("Importo", "Importo", typeof(double)),
            new PropertyColumnMapping("Percettore", "Percettore", typeof(string)),
            new PropertyColumnMapping("Progressivo", "Progressivo", typeof(int)),
            new PropertyColumnMapping("SorgenteGestione", "SorgenteGestione", typeof(string)),
            new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(string)),
        };

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Interessi"/> class.
        /// </summary>
        public Interessi()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the anno.
        /// </summary>
        /// <value>The anno.</value>
        public long Anno
        {
            // Anno is a long, matching the Anno of InteressiAcquistoAbitazione that owns the list
            // of these rows.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public DateTime Data
        {
            // An unset DateTime reads as DateTime.MinValue, not null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the descrizione.
        /// </summary>
        /// <value>The descrizione.</value>
        public string Descrizione
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the importo.
        /// </summary>
        /// <value>The importo.</value>
        public double Importo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percettore.
        /// </summary>
        /// <value>The percettore.</value>
        public string Percettore
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the progressivo.
        /// </summary>
        /// <value>The progressivo.</value>
        public int Progressivo
        {
            // Progressivo together with Anno and the gestione fields is what distinguishes rows of
            // the same list; no uniqueness is enforced here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sorgente gestione.
        /// </summary>
        /// <value>The sorgente gestione.</value>
        public string SorgenteGestione
        {
            // The two gestione fields repeat those of the parent record so each row can be loaded
            // on its own.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tipo gestione.
        /// </summary>
        /// <value>The tipo gestione.</value>
        public string TipoGestione
        {
            get;
            set;
        }

        #endregion Properties
    }
}
