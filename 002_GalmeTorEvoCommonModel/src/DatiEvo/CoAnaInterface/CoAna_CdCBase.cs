/*
 * Holds one cost-centre row for a given year as an abstract base implementing ICoAna_CdC, together
 * with static column lists that pair each property with a column of the same name. DefaultMappings
 * covers all thirteen stored properties. SetMappings leaves out Id, Anno, DataCreazione and
 * UserNameCreazione, so a write using only its nine columns keeps the key, the year and the
 * creation stamp unchanged. MappingsAnno and MappingsId each hold a single column, Anno or the
 * Guid Id, for filtering by year or by key. Derived classes inherit both the properties and these
 * shared static arrays.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
    #region class CoAna_CdCBase

    /// <summary>
    /// L_CoAna_CdC
    /// Centri di costo
    /// </summary>
    [Serializable]
    public abstract class CoAna_CdCBase : ICoAna_CdC
    {

        #region Metodi

        /// <summary>
        /// Only the string properties are given a value here. The numeric fields start at 0, Id at
        /// Guid.Empty and both dates at DateTime.MinValue. A new instance therefore has no key,
        /// year or timestamps until the caller assigns them.
        /// </summary>
        public CoAna_CdCBase()
        {
            // The chained assignment runs right to left and gives Descrizione, Codice and both
            // user names string.Empty. Code that reads or concatenates them on a fresh object
            // therefore sees empty text rather than null.
            this.Descrizione = this.Codice =  this.UserNameModifica = this.UserNameCreazione  = string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// </summary>		
        public Guid Id { get; set; }
        /// <summary>
        /// </summary>		
        public int Anno { get; set; }
        /// <summary>
        /// </summary>		
        public int EliminatoLogicamente { get; set; }
        /// <summary>
        /// </summary>		
        public int Selezionato { get; set; }
        /// <summary>
        /// </summary>		
        public int Nascosto { get; set; }
        /// <summary>
        /// </summary>		
        public int CentroIntermedio { get; set; }
        /// <summary>
        /// </summary>		
        public DateTime DataCreazione { get; set; }
        /// <summary>
        /// </summary>		
        public DateTime DataModifica { get; set; }
        /// <summary>
        /// </summary>		
        public string UserNameCreazione { get; set; }
        /// <summary>
        /// </summary>		
        public string UserNameModifica { get; set; }
        /// <summary>
        /// </summary>		
        public string Descrizione { get; set; }
        /// <summary>
        /// </summary>		
        public string Codice { get; set; }
        /// <summary>
        /// Ordine di visualizzazione
        /// </summary>
        public int OrdineVisualizzazione { get; set; }

        #endregion

        #region Default Mappings

        /// <summary>
		/// Tutte le colonne a prescindere dalla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true,false),
				  
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
				  
            new PropertyColumnMapping("CentroIntermedio", "CentroIntermedio", typeof(int), true),
				  
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
				  
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
				  
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
				  
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
				  
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
				  
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
				  
			new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
				  
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
				  
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
				  
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true)
	     


		};

        #endregion

        #region Set Mappings

        /// <summary>
		/// Tutte le coclonne a prescindere dalla chiave primaria, da utilizzare per update e set parziali
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
		{					
			   
								  
            new PropertyColumnMapping("CentroIntermedio", "CentroIntermedio", typeof(int), true),
				  
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
				  
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
				  
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
				  
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
				  
			new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
				  
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
				  
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true),
				  
            new PropertyColumnMapping("OrdineVisualizzazione", "OrdineVisualizzazione", typeof(int), true)
			     
		};

        #endregion

        #region Mappings Anno

        /// <summary>
        /// Colonne utilizzate nella funzione per eliminare in base all'anno
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
		};
        #endregion

        #region Mappings Id

        /// <summary>
        /// Colonne utilizzate nelle funzioni con where clause in base alla chiave primaria
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(Guid), true,false),
		};
        #endregion
        
        /// <summary>
        /// IsNuovoRecord appears in none of the mapping arrays above, so it is kept in memory only
        /// and is never written or read as a column through them. Nothing in this class sets it, so
        /// it starts false.
        /// </summary>
        public bool IsNuovoRecord { get; set; }
    }
    #endregion
}
