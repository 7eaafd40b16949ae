namespace GalmeTor.Evo.Common.Model.DatiExt
{
    using System.Collections.Generic;
    using GalmeTor.Evo.Core.Data.Mapping;

    /// <summary>
    /// Class InteressiAcquistoAbitazione.
    /// </summary>
    public class InteressiAcquistoAbitazione
    {
        #region Fields

        /// <summary>
        /// Default mappings for properties.
        /// Properties with these mappings are loaded by default from database and table, and used when custom mapping are not provided.
        /// Custom mappings can be used specifying them explicilty in repository LoadAll and LoadById methods.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("AltriOneri", "AltriOneri", typeof(double)),
            new PropertyColumnMapping("Anno", "Anno", typeof(long)),
            new PropertyColumnMapping("CheckMutuoBefore1993", "CheckMutuoBefore1993", typeof(bool)),
            new PropertyColumnMapping("CheckMutuoBefore1993AndNotUsed", "CheckMutuoBefore1993AndNotUsed", typeof(bool)),
            new PropertyColumnMapping("Commissione", "Commissione", typeof(double)),
            new PropertyColumnMapping("CostoAcquistoImmobile", "CostoAcquistoImmobile", typeof(double)),
            new PropertyColumnMapping("ImportoMutuo", "ImportoMutuo", typeof(double)),
            new PropertyColumnMapping("InteressiDichiarazione", "InteressiDichiarazione", typeof(double)),
            new PropertyColumnMapping("InteressiPassivi", "InteressiPassivi", typeof(double)),
            new PropertyColumnMapping("MaggioriSommeAltraValuta", "MaggioriSommeAltraValuta", typeof(double)),
            new PropertyColumnMapping("Massimale", "Massimale", typeof(double)),
            new PropertyColumnMapping("OneriFiscali", "OneriFiscali", typeof(double)),
            new PropertyColumnMapping("Penalita", "Penalita", typeof(double)),
            new PropertyColumnMapping("PercentualeSpettanza", "PercentualeSpettanza", typeof(double)),
            new PropertyColumnMapping("Provvigione", "Provvigione", typeof(double)),
            new PropertyColumnMapping("QuotaDetraibilita", "QuotaDetraibilita", typeof(double)),
            new PropertyColumnMapping("SorgenteGestione", "SorgenteGestione", typeof(string)),
            new PropertyColumnMapping("Spese", "Spese", typeof(double)),
            new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(string)),
            new PropertyColumnMapping("TotaleInteressi", "TotaleInteressi", typeof(double)),
            new PropertyColumnMapping("TotaleOneri", "TotaleOneri", typeof(double)),
            new PropertyColumnMapping("ValoreImmobile", "ValoreImmobile", typeof(double)),
        };

        /// <summary>
        /// The _lista interessi
        /// </summary>
        private List<Interessi> _listaInteressi;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InteressiAcquistoAbitazione"/> class.
        /// </summary>
        public InteressiAcquistoAbitazione()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the altri oneri.
        /// </summary>
        /// <value>The altri oneri.</value>
        public double AltriOneri
        {
            // Amounts in this class are doubles; DefaultMappings maps each as double to keep the
            // stored value's type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the anno.
        /// </summary>
        /// <value>The anno.</value>
        public long Anno
        {
            // Anno is a long here, unlike the int Anno of the other records in this folder.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [check mutuo before1993].
        /// </summary>
        /// <value><c>true</c> if [check mutuo before1993]; otherwise, <c>false</c>.</value>
        public bool CheckMutuoBefore1993
        {
            // The two pre-1993 flags are stored independently; nothing in this class keeps them
            // consistent with each other.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [check mutuo before1993 and not used].
        /// </summary>
        /// <value><c>true</c> if [check mutuo before1993 and not used]; otherwise, <c>false</c>.</value>
        public bool CheckMutuoBefore1993AndNotUsed
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the commissione.
        /// </summary>
        /// <value>The commissione.</value>
        public double Commissione
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the costo acquisto immobile.
        /// </summary>
        /// <value>The costo acquisto immobile.</value>
        public double CostoAcquistoImmobile
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the importo mutuo.
        /// </summary>
        /// <value>The importo mutuo.</value>
        public double ImportoMutuo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the interessi dichiarazione.
        /// </summary>
        /// <value>The interessi dichiarazione.</value>
        public double InteressiDichiarazione
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the interessi passivi.
        /// </summary>
        /// <value>The interessi passivi.</value>
        public double InteressiPassivi
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the lista interessi.
        /// </summary>
        /// <value>The lista interessi.</value>
        public List<Interessi> ListaInteressi
        {
            // ListaInteressi has no entry in DefaultMappings, so it is never filled by the default
            // load and must be populated separately.
            get
            {
                // Lazily creates the list so callers can add items without a null check.
                if (this._listaInteressi == null)
                {
                    this._listaInteressi = new List<Interessi>();
                }
                return _listaInteressi;
            }
            // Assigning null is allowed; the next read replaces it with a new empty list rather
            // than returning null.
            set { _listaInteressi = value; }
        }

        /// <summary>
        /// Gets or sets the maggiori somme altra valuta.
        /// </summary>
        /// <value>The maggiori somme altra valuta.</value>
        public double MaggioriSommeAltraValuta
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the massimale.
        /// </summary>
        /// <value>The massimale.</value>
        public double Massimale
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the oneri fiscali.
        /// </summary>
        /// <value>The oneri fiscali.</value>
        public double OneriFiscali
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the penalita.
        /// </summary>
        /// <value>The penalita.</value>
        public double Penalita
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percentuale spettanza.
        /// </summary>
        /// <value>The percentuale spettanza.</value>
        public double PercentualeSpettanza
        {
            // Stored as given; this class applies no range check, so the scale of the percentage
            // depends on the caller.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the provvigione.
        /// </summary>
        /// <value>The provvigione.</value>
        public double Provvigione
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quota detraibilita.
        /// </summary>
        /// <value>The quota detraibilita.</value>
        public double QuotaDetraibilita
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sorgente gestione.
        /// </summary>
        /// <value>The sorgente gestione.</value>
        public string SorgenteGestione
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the spese.
        /// </summary>
        /// <value>The spese.</value>
        public double Spese
        {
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

        /// <summary>
        /// Gets or sets the totale interessi.
        /// </summary>
        /// <value>The totale interessi.</value>
        public double TotaleInteressi
        {
            // Totals are stored fields, not computed from ListaInteressi, so they can disagree
            // with the list contents.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the totale oneri.
        /// </summary>
        /// <value>The totale oneri.</value>
        public double TotaleOneri
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the valore immobile.
        /// </summary>
        /// <value>The valore immobile.</value>
        public double ValoreImmobile
        {
            get;
            set;
        }

        #endregion Properties
    }
}
