namespace GalmeTor.Evo.Common.Model.DatiExt
{
    using GalmeTor.Evo.Core.Data.Mapping;
    using System;

    /// <summary>
    ///IntraPeriodicita.
    /// </summary>
    public class IntraPeriodicita
    {
        #region Constructors
        /// <summary>
        /// Default constructor lets the mapping layer create instances before setting properties.
        /// </summary>
        public IntraPeriodicita()
        {
        }
        #endregion Constructors

        #region Fields

        /// <summary>
        /// Default mappings for properties.
        /// Properties with these mappings are loaded by default from database and table, and used when custom mapping are not provided.
        /// Custom mappings can be used specifying them explicilty in repository LoadAll and LoadById methods.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int)),
            new PropertyColumnMapping("Modello", "Modello", typeof(string)),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string)),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int)),
            new PropertyColumnMapping("Storicizza", "Storicizza", typeof(bool)),
            new PropertyColumnMapping("DataTelematico", "DataTelematico", typeof(DateTime)),
            new PropertyColumnMapping("UserTelematico", "UserTelematico", typeof(string)),
            new PropertyColumnMapping("DataStoricizza", "DataStoricizza", typeof(DateTime)),
            new PropertyColumnMapping("UserStoricizza", "UserStoricizza", typeof(string)),
        };

        /// <summary>
        /// The sel periodo mappings
        /// </summary>
        public static readonly PropertyColumnMapping[] SelPeriodoMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(long)),
            new PropertyColumnMapping("DataTelematico", "DataTelematico", typeof(DateTime)),
            new PropertyColumnMapping("Id", "Id", typeof(long)),
            new PropertyColumnMapping("Modello", "Modello", typeof(string)),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(long)),
            new PropertyColumnMapping("Storicizza", "Storicizza", typeof(bool)),
            new PropertyColumnMapping("Tipo", "Tipo", typeof(string)),
            new PropertyColumnMapping("DataStoricizza", "DataStoricizza", typeof(DateTime)),
            new PropertyColumnMapping("UserStoricizza", "UserStoricizza", typeof(string)),
        };

        /// <summary>
        /// The update mapping
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMapping = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Storicizza", "Storicizza", typeof(bool)),
            new PropertyColumnMapping("UserStoricizza", "UserStoricizza", typeof(string)),
            new PropertyColumnMapping("DataStoricizza", "DataStoricizza", typeof(DateTime)),
        };

        #endregion Fields


        #region Properties

        /// <summary>
        /// Gets or sets the anno.
        /// </summary>
        /// <value>The anno.</value>
        public int Anno
        {
            get;
            set;
        }

        /// <summary>
        /// DataStoricizza is written by UpdateMapping along with Storicizza and UserStoricizza, so
        /// the three should change together.
        /// </summary>
        public DateTime DataStoricizza
        {
            get;
            set;
        }

        /// <summary>
        /// DataTelematico is in DefaultMappings and SelPeriodoMappings but not in UpdateMapping, so
        /// an update with that mapping leaves it unchanged.
        /// </summary>
        public DateTime DataTelematico
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public long Id
        {
            // Id appears only in SelPeriodoMappings; a load with DefaultMappings leaves it at 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the modello.
        /// </summary>
        /// <value>The modello.</value>
        public string Modello
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the periodo.
        /// </summary>
        /// <value>The periodo.</value>
        public int Periodo
        {
            // Periodo is an int; its meaning depends on Tipo and Modello of the same row.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [storicizza].
        /// </summary>
        /// <value><c>true</c> if [storicizza]; otherwise, <c>false</c>.</value>
        public bool Storicizza
        {
            // Only Storicizza and its user and date are listed in UpdateMapping, so these are the
            // only columns that mapping changes.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Tipo
        {
            get;
            set;
        }

        public string UserStoricizza
        {
            get;
            set;
        }

        /// <summary>
        /// UserTelematico is listed only in DefaultMappings, so a load with SelPeriodoMappings
        /// leaves it null.
        /// </summary>
        public string UserTelematico
        {
            get;
            set;
        }

        #endregion Properties
    }
}
