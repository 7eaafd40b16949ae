/*
 * Holds one record as 41 auto-properties and exposes, as static arrays, the property-to-column
 * mappings used by the GalmeTor.Evo.Core.Data.Mapping types. Each mapping entry names a property,
 * a column with the same name and that property's CLR type, so the arrays and the properties must
 * agree by name and type. The class has no logic of its own. CONT_Piaco_Unico_VB106Ext wraps an
 * instance to expose its values and to parse RegContCompatibili. ListCONT_Piaco_Unico_VB106Ext
 * uses those wrappers when it checks a change of accounting regime against the accounts that have
 * been moved.
 */
using System;
using System.Data.SqlClient;
using GalmeTor.Evo.Core.Data.Mapping;
namespace GalmeTor.Evo.Common.Model.Fix
{
	/// <summary>
	/// A plain data holder with no constructor logic, so a new instance starts with null strings,
	/// zero numbers, false flags and DateTime.MinValue dates until callers or the mapping layer set
	/// them.
	/// </summary>
	public class CONT_Piaco_Unico_VB106
	{
        /// <summary>
        /// Each of the 41 entries passes the property name, an identical column name, the
        /// property's CLR type and true, and every Int32, Double, Boolean and DateTime entry
        /// matches the C# type of its property. The readonly keyword fixes only the array
        /// reference, so because the field is public, any caller can still replace individual
        /// elements.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			
			new PropertyColumnMapping("AggiornaAnnoPrecSeInfrannuale", "AggiornaAnnoPrecSeInfrannuale", typeof(System.Int32), true), 
			new PropertyColumnMapping("Al", "Al", typeof(System.DateTime), true), 
			new PropertyColumnMapping("APCR", "APCR", typeof(System.String), true), 
			new PropertyColumnMapping("CEE", "CEE", typeof(System.String), true), 
			new PropertyColumnMapping("CEEA", "CEEA", typeof(System.String), true), 
			new PropertyColumnMapping("CEED", "CEED", typeof(System.String), true), 
			new PropertyColumnMapping("Codifica_A", "Codifica_A", typeof(System.String), true), 
			new PropertyColumnMapping("Codifica_D", "Codifica_D", typeof(System.String), true), 
			new PropertyColumnMapping("CollegamentoWeb", "CollegamentoWeb", typeof(System.String), true), 
			new PropertyColumnMapping("ContiComuni", "ContiComuni", typeof(System.String), true), 
			new PropertyColumnMapping("Conto", "Conto", typeof(System.String), true), 
			new PropertyColumnMapping("ContoIva", "ContoIva", typeof(System.String), true), 
			new PropertyColumnMapping("ContoRif", "ContoRif", typeof(System.String), true), 
			new PropertyColumnMapping("Dal", "Dal", typeof(System.DateTime), true), 
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(System.String), true), 
			new PropertyColumnMapping("Descrizione_AnteModifica", "Descrizione_AnteModifica", typeof(System.String), true), 
			new PropertyColumnMapping("DescrizioneRif", "DescrizioneRif", typeof(System.String), true), 
			new PropertyColumnMapping("GruppoForfetarioAutonomo", "GruppoForfetarioAutonomo", typeof(System.String), true), 
			new PropertyColumnMapping("GruppoForfetarioImpresa", "GruppoForfetarioImpresa", typeof(System.String), true), 
			new PropertyColumnMapping("Id", "Id", typeof(System.Int32), true), 
			new PropertyColumnMapping("IdPiaco", "IdPiaco", typeof(System.Int32), true), 
			new PropertyColumnMapping("IdPiaco11", "IdPiaco11", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco15", "IdPiaco15", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco3", "IdPiaco3", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco4", "IdPiaco4", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco7", "IdPiaco7", typeof(System.Boolean), true), 
			new PropertyColumnMapping("Importo", "Importo", typeof(System.Double), true), 
			new PropertyColumnMapping("LimitaDetrBeAmm", "LimitaDetrBeAmm", typeof(System.Boolean), true), 
			new PropertyColumnMapping("Millometro", "Millometro", typeof(System.Double), true), 
			new PropertyColumnMapping("ModificaSoloRaccCEE", "ModificaSoloRaccCEE", typeof(System.Boolean), true), 
			new PropertyColumnMapping("NonSoggettoASpesometro", "NonSoggettoASpesometro", typeof(System.Int32), true), 
			new PropertyColumnMapping("NoteAggiornamento", "NoteAggiornamento", typeof(System.String), true), 
			new PropertyColumnMapping("PE", "PE", typeof(System.String), true), 
			new PropertyColumnMapping("PercFisc", "PercFisc", typeof(System.Double), true), 
			new PropertyColumnMapping("PercIrap", "PercIrap", typeof(System.Double), true), 
			new PropertyColumnMapping("Rateizzabile", "Rateizzabile", typeof(System.Boolean), true), 
			new PropertyColumnMapping("RedSeContrario", "RedSeContrario", typeof(System.Boolean), true), 
			new PropertyColumnMapping("RegContCompatibili", "RegContCompatibili", typeof(System.String), true), 
			new PropertyColumnMapping("Ritenuta", "Ritenuta", typeof(System.Int32), true), 
			new PropertyColumnMapping("RitenutaBonifico", "RitenutaBonifico", typeof(System.Int32), true), 
			new PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(System.DateTime), true)

        };
		
		/// <summary>
		/// Holds the same 41 entries in the same order as DefaultMappings, including Id. Nothing
		/// derives one array from the other, so adding, renaming or retyping a property means
		/// editing both arrays as well as the property itself.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[] {
			
			new PropertyColumnMapping("AggiornaAnnoPrecSeInfrannuale", "AggiornaAnnoPrecSeInfrannuale", typeof(System.Int32), true), 
			new PropertyColumnMapping("Al", "Al", typeof(System.DateTime), true), 
			new PropertyColumnMapping("APCR", "APCR", typeof(System.String), true), 
			new PropertyColumnMapping("CEE", "CEE", typeof(System.String), true), 
			new PropertyColumnMapping("CEEA", "CEEA", typeof(System.String), true), 
			new PropertyColumnMapping("CEED", "CEED", typeof(System.String), true), 
			new PropertyColumnMapping("Codifica_A", "Codifica_A", typeof(System.String), true), 
			new PropertyColumnMapping("Codifica_D", "Codifica_D", typeof(System.String), true), 
			new PropertyColumnMapping("CollegamentoWeb", "CollegamentoWeb", typeof(System.String), true), 
			new PropertyColumnMapping("ContiComuni", "ContiComuni", typeof(System.String), true), 
			new PropertyColumnMapping("Conto", "Conto", typeof(System.String), true), 
			new PropertyColumnMapping("ContoIva", "ContoIva", typeof(System.String), true), 
			new PropertyColumnMapping("ContoRif", "ContoRif", typeof(System.String), true), 
			new PropertyColumnMapping("Dal", "Dal", typeof(System.DateTime), true), 
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(System.String), true), 
			new PropertyColumnMapping("Descrizione_AnteModifica", "Descrizione_AnteModifica", typeof(System.String), true), 
			new PropertyColumnMapping("DescrizioneRif", "DescrizioneRif", typeof(System.String), true), 
			new PropertyColumnMapping("GruppoForfetarioAutonomo", "GruppoForfetarioAutonomo", typeof(System.String), true), 
			new PropertyColumnMapping("GruppoForfetarioImpresa", "GruppoForfetarioImpresa", typeof(System.String), true), 
			new PropertyColumnMapping("Id", "Id", typeof(System.Int32), true), 
			new PropertyColumnMapping("IdPiaco", "IdPiaco", typeof(System.Int32), true), 
			new PropertyColumnMapping("IdPiaco11", "IdPiaco11", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco15", "IdPiaco15", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco3", "IdPiaco3", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco4", "IdPiaco4", typeof(System.Boolean), true), 
			new PropertyColumnMapping("IdPiaco7", "IdPiaco7", typeof(System.Boolean), true), 
			new PropertyColumnMapping("Importo", "Importo", typeof(System.Double), true), 
			new PropertyColumnMapping("LimitaDetrBeAmm", "LimitaDetrBeAmm", typeof(System.Boolean), true), 
			new PropertyColumnMapping("Millometro", "Millometro", typeof(System.Double), true), 
			new PropertyColumnMapping("ModificaSoloRaccCEE", "ModificaSoloRaccCEE", typeof(System.Boolean), true), 
			new PropertyColumnMapping("NonSoggettoASpesometro", "NonSoggettoASpesometro", typeof(System.Int32), true), 
			new PropertyColumnMapping("NoteAggiornamento", "NoteAggiornamento", typeof(System.String), true), 
			new PropertyColumnMapping("PE", "PE", typeof(System.String), true), 
			new PropertyColumnMapping("PercFisc", "PercFisc", typeof(System.Double), true), 
			new PropertyColumnMapping("PercIrap", "PercIrap", typeof(System.Double), true), 
			new PropertyColumnMapping("Rateizzabile", "Rateizzabile", typeof(System.Boolean), true), 
			new PropertyColumnMapping("RedSeContrario", "RedSeContrario", typeof(System.Boolean), true), 
			new PropertyColumnMapping("RegContCompatibili", "RegContCompatibili", typeof(System.String), true), 
			new PropertyColumnMapping("Ritenuta", "Ritenuta", typeof(System.Int32), true), 
			new PropertyColumnMapping("RitenutaBonifico", "RitenutaBonifico", typeof(System.Int32), true), 
			new PropertyColumnMapping("UltimaModifica", "UltimaModifica", typeof(System.DateTime), true)

        };
		
		/// <summary>
		/// This is an empty array rather than null, so code that loops over it sees zero mappings
		/// and needs no null check.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] {
        };

	#region Testo [GenAvanzata]
	#endregion
			
	#region Metodi [GenAvanzata]
	#endregion
		
	#region Proprietà (Getter / Setter)

		/// <summary>
		/// This is mapped as Int32 rather than Boolean, so it can hold values other than 0 and 1,
		/// unlike the bool flags further down.
		/// </summary>
		public int AggiornaAnnoPrecSeInfrannuale {
			get;
			set;
		}
	
		/// <summary>
		/// Al is a non-nullable DateTime, as are Dal and UltimaModifica, so a missing date cannot
		/// be held as null and an unset value reads as DateTime.MinValue.
		/// </summary>
		public DateTime Al {
			get;
			set;
		}
	
		public string APCR {
			get;
			set;
		}
	
		public string CEE {
			get;
			set;
		}
	
		public string CEEA {
			get;
			set;
		}
	
		public string CEED {
			get;
			set;
		}
	
		public string Codifica_A {
			get;
			set;
		}
	
		public string Codifica_D {
			get;
			set;
		}
	
		public string CollegamentoWeb {
			get;
			set;
		}
	
		public string ContiComuni {
			get;
			set;
		}
	
		/// <summary>
		/// This is the key that ListCONT_Piaco_Unico_VB106Ext matches against ContSch.Conto with
		/// string ==, which is an ordinal, case-sensitive comparison, so "A01" and "a01" count as
		/// different accounts there.
		/// </summary>
		public string Conto {
			get;
			set;
		}
	
		public string ContoIva {
			get;
			set;
		}
	
		public string ContoRif {
			get;
			set;
		}
	
		public DateTime Dal {
			get;
			set;
		}
	
		public string Descrizione {
			get;
			set;
		}
	
		public string Descrizione_AnteModifica {
			get;
			set;
		}
	
		public string DescrizioneRif {
			get;
			set;
		}
	
		public string GruppoForfetarioAutonomo {
			get;
			set;
		}
	
		public string GruppoForfetarioImpresa {
			get;
			set;
		}
	
		/// <summary>
		/// Id appears in InsertMappings as well as DefaultMappings, so it is listed among the
		/// insert columns along with every other property.
		/// </summary>
		public int Id {
			get;
			set;
		}
	
		public int IdPiaco {
			get;
			set;
		}
	
		/// <summary>
		/// IdPiaco11, IdPiaco15, IdPiaco3, IdPiaco4 and IdPiaco7 are Booleans, unlike IdPiaco,
		/// which is an Int32, and their mappings say Boolean as well.
		/// </summary>
		public bool IdPiaco11 {
			get;
			set;
		}
	
		public bool IdPiaco15 {
			get;
			set;
		}
	
		public bool IdPiaco3 {
			get;
			set;
		}
	
		public bool IdPiaco4 {
			get;
			set;
		}
	
		public bool IdPiaco7 {
			get;
			set;
		}
	
		/// <summary>
		/// Importo is stored as a double, as are Millometro, PercFisc and PercIrap, so values are
		/// binary floating point and can round where decimal would not.
		/// </summary>
		public double Importo {
			get;
			set;
		}
	
		public bool LimitaDetrBeAmm {
			get;
			set;
		}
	
		public double Millometro {
			get;
			set;
		}
	
		public bool ModificaSoloRaccCEE {
			get;
			set;
		}
	
		/// <summary>
		/// This is an Int32 in both the property and the mappings, not a Boolean, so it is read and
		/// written as a number.
		/// </summary>
		public int NonSoggettoASpesometro {
			get;
			set;
		}
	
		public string NoteAggiornamento {
			get;
			set;
		}
	
		public string PE {
			get;
			set;
		}
	
		public double PercFisc {
			get;
			set;
		}
	
		public double PercIrap {
			get;
			set;
		}
	
		public bool Rateizzabile {
			get;
			set;
		}
	
		/// <summary>
		/// RedSeContrario is the only property that CONT_Piaco_Unico_VB106Ext lets callers write
		/// back through the wrapper.
		/// </summary>
		public bool RedSeContrario {
			get;
			set;
		}
	
		/// <summary>
		/// CONT_Piaco_Unico_VB106Ext reads this as a semicolon-separated list of regime codes. A
		/// null or empty value means the account has no restriction on the regime.
		/// </summary>
		public string RegContCompatibili {
			get;
			set;
		}
	
		public int Ritenuta {
			get;
			set;
		}
	
		public int RitenutaBonifico {
			get;
			set;
		}
	
		public DateTime UltimaModifica {
			get;
			set;
		}
	#endregion
		
	}
	
}
