namespace GalmeTor.Evo.Common.Model.DatiExt
{
    using GalmeTor.Evo.Core.Data.Mapping;

    /// <summary>
    /// Class FiltriMultipli.
    /// </summary>
    public class FiltriMultipliDitta
    {
        #region Fields

        /// <summary>
        /// Default mappings for properties.
        /// Properties with these mappings are loaded by default from database and table, and used when custom mapping are not provided.
        /// Custom mappings can be used specifying them explicilty in repository LoadAll and LoadById methods.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("CodMsk", "CodMsk", typeof(string)),
            new PropertyColumnMapping("Col", "Col", typeof(int)),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(string)),
            new PropertyColumnMapping("Escludi", "Escludi", typeof(bool)),
            new PropertyColumnMapping("Filtro", "Filtro", typeof(string)),
            new PropertyColumnMapping("GR_Colonna", "GR_Colonna", typeof(int)),
            new PropertyColumnMapping("GR_Foglio", "GR_Foglio", typeof(int)),
            new PropertyColumnMapping("GR_Riga", "GR_Riga", typeof(int)),
            new PropertyColumnMapping("Idapp", "Idapp", typeof(int)),
            new PropertyColumnMapping("IdDoc", "IdDoc", typeof(int)),
            new PropertyColumnMapping("IdFiltro", "IdFiltro", typeof(int)),
            new PropertyColumnMapping("IdFiltroMulti", "IdFiltroMulti", typeof(int)),
            new PropertyColumnMapping("ImportatoDaAnnoPrec", "ImportatoDaAnnoPrec", typeof(int)),
            new PropertyColumnMapping("Matrice", "Matrice", typeof(int)),
            new PropertyColumnMapping("NomeControllo", "NomeControllo", typeof(string)),
            new PropertyColumnMapping("NomeForm", "NomeForm", typeof(string)),
            new PropertyColumnMapping("Row", "Row", typeof(int)),
            new PropertyColumnMapping("Sheet", "Sheet", typeof(int)),
            new PropertyColumnMapping("UserName", "UserName", typeof(string)),
        };

        /// <summary>
        /// Database Table mapped to this class.
        /// </summary>
        public static string TableName = "FiltriMultipli";

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FiltriMultipliDitta"/> class.
        /// </summary>
        public FiltriMultipliDitta()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the anno.
        /// </summary>
        /// <value>The anno.</value>
        public int Anno
        {
            // Every property of this class appears in DefaultMappings with the same name for
            // property and column, so a rename here must be matched in that array.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the cod MSK.
        /// </summary>
        /// <value>The cod msk.</value>
        public string CodMsk
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the col.
        /// </summary>
        /// <value>The col.</value>
        public int Col
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the data modifica.
        /// </summary>
        /// <value>The data modifica.</value>
        public string DataModifica
        {
            // The modification date is mapped as a string column, so no date conversion happens on
            // load.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the escludi.
        /// </summary>
        /// <value>The escludi.</value>
        public bool Escludi
        {
            // Defaults to false, so a newly built filter is not excluded until this is set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the filtro.
        /// </summary>
        /// <value>The filtro.</value>
        public string Filtro
        {
            // The filter is kept as plain text; this class does not parse or validate it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the gr colonna.
        /// </summary>
        /// <value>The gr colonna.</value>
        public int GR_Colonna
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the gr foglio.
        /// </summary>
        /// <value>The gr foglio.</value>
        public int GR_Foglio
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the gr riga.
        /// </summary>
        /// <value>The gr riga.</value>
        public int GR_Riga
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the idapp.
        /// </summary>
        /// <value>The idapp.</value>
        public int Idapp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id document.
        /// </summary>
        /// <value>The id document.</value>
        public int IdDoc
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id filtro.
        /// </summary>
        /// <value>The id filtro.</value>
        public int IdFiltro
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id filtro multi.
        /// </summary>
        /// <value>The id filtro multi.</value>
        public int IdFiltroMulti
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the importato da anno prec.
        /// </summary>
        /// <value>The importato da anno prec.</value>
        public int ImportatoDaAnnoPrec
        {
            // Mapped as an int rather than a bool, so values other than 0 and 1 can round-trip.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the matrice.
        /// </summary>
        /// <value>The matrice.</value>
        public int Matrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the controllo.
        /// </summary>
        /// <value>The name of the controllo.</value>
        public string NomeControllo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the form.
        /// </summary>
        /// <value>The name of the form.</value>
        public string NomeForm
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the row.
        /// </summary>
        /// <value>The row.</value>
        public int Row
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sheet.
        /// </summary>
        /// <value>The sheet.</value>
        public int Sheet
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName
        {
            // Strings in this class default to null when a row leaves them unset.
            get;
            set;
        }

        #endregion Properties
    }
}
