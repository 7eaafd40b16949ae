/*
 * Defines three abstract serializable base classes: one for a rule detail, one for a rule and one
 * for a record linking a CdC to a CdP. Each class pairs plain properties with static lists of
 * PropertyColumnMapping entries. Every entry names a property and a column with the same text and
 * gives its type. Each class has a full list, a narrower SetMappings list that leaves out
 * identifying and creation columns, and single-column lists for Id, Anno and, on details,
 * IdRegola. The lists are static and shared by every instance. IsNuovoRecord lives only on the
 * object and appears in no list.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
    /// <summary>
    /// Mapping base per la classe che rappresenta il dettaglio di una regola trasversale.
    /// </summary>
    /// <remarks>
    /// NOTA BENE: In quanto mapping, questa classe non può essere modificata!
    /// </remarks>
    [Serializable]
    public abstract class CoAna_RegolaDettaglioBase : ICoAna_RegolaDettaglio
    {
        /// <summary>
        /// Sets both values to 0, the same as the double default. The Guid properties stay
        /// Guid.Empty and the dates stay DateTime.MinValue until something else sets them.
        /// </summary>
        public CoAna_RegolaDettaglioBase() {
            this.ValoreInPercentuale = 0;
            this.ValoreAssoluto = 0;
        }

        #region Query e Mapping

        /// <summary>
        /// Full column list for a detail row. In each entry the first string matches the property
        /// name and the second the column name. They are identical here, so renaming a property or
        /// a column means changing the matching string as well. The array reference is readonly but
        /// its elements are not, and one array is shared by every subclass and instance.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id", typeof(Guid), true, false),
            new PropertyColumnMapping("IdRegola","IdRegola", typeof(Guid), true, false),
            new PropertyColumnMapping("IdSottocontoAnalitica","IdSottocontoAnalitica", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCombinazioneCdP","IdCombinazioneCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione1","IdCdPDimensione1", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione2","IdCdPDimensione2", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdC","IdCdC", typeof(Guid), true, false),
            new PropertyColumnMapping("Anno","Anno", typeof(int), true),
            new PropertyColumnMapping("Incluso","Incluso", typeof(int), true),
            new PropertyColumnMapping("ValoreInPercentuale","ValoreInPercentuale", typeof(double), true),
            new PropertyColumnMapping("ValoreAssoluto","ValoreAssoluto", typeof(double), true),
            new PropertyColumnMapping("DataDal","DataDal", typeof(DateTime), true),
            new PropertyColumnMapping("DataAl","DataAl", typeof(DateTime), true),
			new PropertyColumnMapping("OrdineVisualizzazione","OrdineVisualizzazione", typeof(int), true),
        };

        /// <summary>
        /// Keeps the values, the dates, the CdP/CdC links and the display order. It leaves out Id,
        /// IdRegola, IdSottocontoAnalitica and Anno, so code driven by this list alone never writes
        /// the key, the rule id, the sub-account id or the year.
        /// </summary>
        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]{
            new PropertyColumnMapping("Incluso","Incluso", typeof(int), true),
            new PropertyColumnMapping("ValoreInPercentuale","ValoreInPercentuale", typeof(double), true),
            new PropertyColumnMapping("ValoreAssoluto","ValoreAssoluto", typeof(double), true),
            new PropertyColumnMapping("DataDal","DataDal", typeof(DateTime), true),
            new PropertyColumnMapping("DataAl","DataAl", typeof(DateTime), true),
            new PropertyColumnMapping("IdCombinazioneCdP","IdCombinazioneCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione1","IdCdPDimensione1", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdPDimensione2","IdCdPDimensione2", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdC","IdCdC", typeof(Guid), true, false),
			new PropertyColumnMapping("OrdineVisualizzazione","OrdineVisualizzazione", typeof(int), true),
        };

        /// <summary>
        /// Single-column list with only Anno, for code that needs that column on its own rather
        /// than a full list.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Anno","Anno", typeof(int), true)
        };

        /// <summary>
        /// Single-column list with only Id, written with the same arguments as the Id entry in
        /// DefaultMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id", typeof(Guid), true, false)
        };

        /// <summary>
        /// Single-column list with only IdRegola, written with the same arguments as in
        /// DefaultMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsIdRegola = new PropertyColumnMapping[] {
            new PropertyColumnMapping("IdRegola","IdRegola", typeof(Guid), true, false)
        };

        #endregion

        #region Properties
        /// <summary>
        /// Guid keys default to Guid.Empty; nothing in this class generates them.
        /// </summary>
        public Guid Id { get; set; }
        public Guid IdRegola { get; set; }
        public Guid IdSottocontoAnalitica { get; set; }
        public Guid IdCombinazioneCdP { get; set; }
        public Guid IdCdPDimensione1 { get; set; }
        public Guid IdCdPDimensione2 { get; set; }
        public Guid IdCdC { get; set; }
        public int Anno { get; set; }
        /// <summary>
        /// Held as int, matching the typeof(int) in its mapping entries.
        /// </summary>
        public int Incluso { get; set; }

        // Indica se il record è da inserire oppure da modificare
        // nella cache dei record FDatiCache_Dettaglio
        // necessaria per distinguere le operazioni di INSERT da quelle di UPDATE
        public bool IsNuovoRecord { get; set; }

        /// <summary>
        /// DataDal and DataAl are listed in both DefaultMappings and SetMappings, while Anno is
        /// only in DefaultMappings and MappingsAnno.
        /// </summary>
        public DateTime DataDal {get;set;}
        public DateTime DataAl {get;set;}

        public double ValoreInPercentuale { get; set; }
        public double ValoreAssoluto { get; set; }

        /// <summary>
        /// Last entry of both lists. A new column needs an entry in every list that should carry
        /// it, not only a property here.
        /// </summary>
        public int OrdineVisualizzazione { get; set; }
        #endregion
    }

    /// <summary>
    /// Mapping base per la classe che rappresenta una regola trasversale.
    /// </summary>
    /// <remarks>
    /// NOTA BENE: In quanto mapping, questa classe non può essere modificata!
    /// </remarks>
    [Serializable]
    public abstract class CoAna_RegolaBase : ICoAna_Regola
    {
        /// <summary>
        /// The chained assignment sets Descrizione, ContoCoGe, UserNameModifica and
        /// UserNameCreazione to empty strings. Tipologia, KeyGerarchia and Tags are not set and
        /// start as null.
        /// </summary>
        public CoAna_RegolaBase() {
            this.Descrizione = this.ContoCoGe = this.UserNameModifica = this.UserNameCreazione = string.Empty;
        }

        #region Query e Mapping
        /// <summary>
        /// Full column list for a rule row, in the same property/column form as the detail lists.
        /// It differs from SetMappings by also holding Id, Anno, DataCreazione and
        /// UserNameCreazione.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id", typeof(Guid), true, false),
            new PropertyColumnMapping("Anno","Anno", typeof(int), true),
            new PropertyColumnMapping("IdRegolaDaSostituire","IdRegolaDaSostituire", typeof(Guid), true, false),
            new PropertyColumnMapping("EliminatoLogicamente","EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataCreazione","DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameCreazione","UserNameCreazione", typeof(string), true),
            new PropertyColumnMapping("UserNameModifica","UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("Descrizione","Descrizione", typeof(string), true),
            new PropertyColumnMapping("ContoCoGe","ContoCoGe", typeof(string), true),
            new PropertyColumnMapping("Selezionato","Selezionato", typeof(int), true),
            new PropertyColumnMapping("DataDal","DataDal", typeof(DateTime), true),
            new PropertyColumnMapping("DataAl","DataAl", typeof(DateTime), true),
            new PropertyColumnMapping("Tags","Tags", typeof(string), true),
			new PropertyColumnMapping("Tipologia","Tipologia", typeof(string), true),
			new PropertyColumnMapping("KeyGerarchia","KeyGerarchia", typeof(string), true),
			new PropertyColumnMapping("RegolaApplicataANuoveRegistrazioni","RegolaApplicataANuoveRegistrazioni", typeof(int), true),
        };

        /// <summary>
        /// Leaves out Id, Anno, DataCreazione and UserNameCreazione, so only the modification audit
        /// fields, DataModifica and UserNameModifica, are carried. Code driven by this list alone
        /// leaves the key, the year and the creation audit unchanged.
        /// </summary>
        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]{
            new PropertyColumnMapping("IdRegolaDaSostituire","IdRegolaDaSostituire", typeof(Guid), true, false),
            new PropertyColumnMapping("EliminatoLogicamente","EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameModifica","UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("Descrizione","Descrizione", typeof(string), true),
            new PropertyColumnMapping("ContoCoGe","ContoCoGe", typeof(string), true),
            new PropertyColumnMapping("Selezionato","Selezionato", typeof(int), true),
            new PropertyColumnMapping("DataDal","DataDal", typeof(DateTime), true),
            new PropertyColumnMapping("DataAl","DataAl", typeof(DateTime), true),
            new PropertyColumnMapping("Tags","Tags", typeof(string), true),
			new PropertyColumnMapping("Tipologia","Tipologia", typeof(string), true),
			new PropertyColumnMapping("KeyGerarchia","KeyGerarchia", typeof(string), true),
			new PropertyColumnMapping("RegolaApplicataANuoveRegistrazioni","RegolaApplicataANuoveRegistrazioni", typeof(int), true),
        };

        /// <summary>
        /// Single-column list with only Anno, matching its entry in DefaultMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Anno","Anno", typeof(int), true)
        };

        /// <summary>
        /// Single-column list with only Id, with the same arguments as in DefaultMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id", typeof(Guid), true, false)
        };
        #endregion

        #region Properties
        public Guid Id { get; set; }
        public Guid IdRegolaDaSostituire { get; set; }
		public string Tipologia { get; set; }
		public string KeyGerarchia { get; set; }
		public int Anno { get; set; }
        public int EliminatoLogicamente { get; set; }
        public int Selezionato { get; set; }
        /// <summary>
        /// DataCreazione and DataModifica start at DateTime.MinValue; the constructor only sets the
        /// string fields.
        /// </summary>
        public DateTime DataCreazione { get; set; }
        public DateTime DataModifica { get; set; }
        public string UserNameCreazione { get; set; }
        public string UserNameModifica { get; set; }
        public string Descrizione { get; set; }
        public string ContoCoGe { get; set; }
        public DateTime DataDal {get;set;}
        public DateTime DataAl {get;set;}
		
        /// <summary>
        /// Indica se la regola è da inserire oppure da modificare.
        /// Necessaria per distinguere le richieste di INSERT da quelle di UPDATE.
        /// </summary>
        public bool IsNuovoRecord { get; set; }

        /// <summary>
        /// Tags permettono di aggiungere un po' di info extra alla regola mantenendo
        /// la compatibilità con il servizio DQC (clonazione regole da anno a anno)
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// indica se la regola è stata estesa ai dati 'aDataCorrente' caricati dopo l'apertura dell'anno,
        /// nel caso di regole che si riferiscono a un CdP, oppure se ci sono 'Nuove' strutture
        /// </summary>
        public int RegolaApplicataANuoveRegistrazioni { get; set; }

		#endregion
	}

	/// <summary>
	/// Serializable base for a record pairing an IdCdC with an IdCdP for a year, with a split
	/// percentage and audit fields. Its mapping lists follow the same layout as the two classes
	/// above.
	/// </summary>
	[Serializable]
    public abstract class CoAna_CdCCdPBase : ICoAna_CdCCdP
    {
        public CoAna_CdCCdPBase()
        {
            // Only the two user name strings start empty. Tipologia, CriterioUsato and
            // DescrizioneCriterio start as null.
            this.UserNameCreazione = this.UserNameModifica = string.Empty;
        }

        #region Query e Mapping

        /// <summary>
        /// Unlike the other classes, the string entries Tipologia, CriterioUsato and
        /// DescrizioneCriterio carry the extra false argument that elsewhere only Guid entries
        /// have.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdC","IdCdC", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdP","IdCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("Tipologia","Tipologia", typeof(string), true, false),
            new PropertyColumnMapping("CriterioUsato","CriterioUsato", typeof(string), true, false),
            new PropertyColumnMapping("DescrizioneCriterio","DescrizioneCriterio", typeof(string), true, false),
            new PropertyColumnMapping("Anno","Anno", typeof(int), true),
            new PropertyColumnMapping("EliminatoLogicamente","EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataCreazione","DataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameCreazione","UserNameCreazione", typeof(string), true),
            new PropertyColumnMapping("UserNameModifica","UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("PercentualeRipartizione","PercentualeRipartizione", typeof(double), true),
            new PropertyColumnMapping("Selezionato","Selezionato", typeof(int), true),
			new PropertyColumnMapping("Nascosto","Nascosto", typeof(int), true)
        };

        /// <summary>
        /// Includes IdCdC and IdCdP but leaves out Id, Anno, DataCreazione and UserNameCreazione,
        /// in line with the other SetMappings lists.
        /// </summary>
        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]{
            new PropertyColumnMapping("IdCdC","IdCdC", typeof(Guid), true, false),
            new PropertyColumnMapping("IdCdP","IdCdP", typeof(Guid), true, false),
            new PropertyColumnMapping("Tipologia","Tipologia", typeof(string), true, false),
            new PropertyColumnMapping("CriterioUsato","CriterioUsato", typeof(string), true, false),
            new PropertyColumnMapping("DescrizioneCriterio","DescrizioneCriterio", typeof(string), true, false),
            new PropertyColumnMapping("EliminatoLogicamente","EliminatoLogicamente", typeof(int), true),
            new PropertyColumnMapping("DataModifica","DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UserNameModifica","UserNameModifica", typeof(string), true),
            new PropertyColumnMapping("PercentualeRipartizione","PercentualeRipartizione", typeof(double), true),
            new PropertyColumnMapping("Selezionato","Selezionato", typeof(int), true),
			new PropertyColumnMapping("Nascosto","Nascosto", typeof(int), true)
        };

        /// <summary>
        /// Single-column list with only Anno, with the same arguments as in DefaultMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Anno","Anno", typeof(int), true)
        };

        /// <summary>
        /// Single-column list with only Id, with the same arguments as in DefaultMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Id","Id", typeof(Guid), true, false)
        };
        #endregion

        #region Properties
        public Guid Id { get; set; }
        public Guid IdCdC { get; set; }
        public Guid IdCdP { get; set; }
        public string Tipologia { get; set; }
        public int Anno { get; set; }
        public int EliminatoLogicamente { get; set; }
        public int Selezionato { get; set; }
        /// <summary>
        /// Mapped in both lists like Selezionato; neither other class has this column.
        /// </summary>
        public int Nascosto { get; set; }
        public DateTime DataCreazione { get; set; }
        public DateTime DataModifica { get; set; }
        public string UserNameCreazione { get; set; }
        public string UserNameModifica { get; set; }
        /// <summary>
        /// Stored and mapped as double; this class enforces no range on it.
        /// </summary>
        public double PercentualeRipartizione { get; set; }

        /// <summary>Indica se il record è da inserire oppure da modificare</summary>
        /// <remarks>
        /// <para>
        /// Questo flag è sfruttato dalla cache (FDatiCache_CdCCdP) per decidere se salvare il
        /// record tramite una richiesta di INSERT o di UPDATE.
        /// </para>
        /// </remarks>
        public bool IsNuovoRecord { get; set; }

        /// <summary>
        /// CriterioUsato and DescrizioneCriterio are declared after IsNuovoRecord but are mapped
        /// columns in both lists. They start as null.
        /// </summary>
        public string CriterioUsato { get; set; }
        public string DescrizioneCriterio { get; set; }
        #endregion
    }
}
