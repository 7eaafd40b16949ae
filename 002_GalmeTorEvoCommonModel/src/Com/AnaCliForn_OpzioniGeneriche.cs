/*
 * Carries one row of seventeen option properties, mostly int values plus a few strings and one
 * DateTime, with static arrays that map each property to a same-named column. DefaultMappings and
 * MappingsSet list the same seventeen entries in the same order, Id included. DeleteMappings and
 * MappingsWhereId each narrow the row to Id alone. Every mapping repeats the property name as a
 * string literal, so renaming a property means editing each array that names it.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
	/// <summary>
	/// The runtime's serializers can copy instances of this class field by field. Every property is
	/// an int, a string or a DateTime, so no member type stands in the way.
	/// </summary>
	[Serializable]
	public class AnaCliForn_OpzioniGeneriche	
	{
		public AnaCliForn_OpzioniGeneriche() { }
		/// <summary>
		/// ColonneVisibili and PosizioniColonne are plain strings with no default, so they stay
		/// null until assigned.
		/// </summary>
		public string ColonneVisibili { get; set; }
		/// <summary>
		/// DateTime is a value type, so an instance that was never filled in holds
		/// DateTime.MinValue here, not null.
		/// </summary>
		public DateTime DataModifica { get; set; }
		public int Eliminato { get; set; }
		public int Id { get; set; }
		public int IdAnaCliForn_Struttura_Raggruppamento { get; set; }
		public int NumerazioneAutomatica { get; set; }
		public int ColoraRigheAlternate { get; set; }
		public int OrdinamentoColonnaTipologia { get; set; }
		public string CodiceStatoParIva { get; set; }
		public int ScaricaDatiParIva { get; set; }
		public int VerificaPartitaIvaOnLine { get; set; }
		public int AggiornaAnagraficheInAltreDitte { get; set; }
		public int AggiornaAnagraficaInTuttiCodAtt { get; set; }
		public int PersonaNonFisica { get; set; }
		public string PosizioniColonne { get; set; }
		public string Username { get; set; }
		public string UtenteModifica { get; set; }


		/// <summary>
		/// This is the full-row mapping: seventeen entries, one per property in declaration order.
		/// Each is built with the four-argument constructor and a trailing true.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("ColonneVisibili", "ColonneVisibili", typeof(string), true)
			,new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true)
			,new PropertyColumnMapping("Id", "Id", typeof(int), true)
			,new PropertyColumnMapping("IdAnaCliForn_Struttura_Raggruppamento", "IdAnaCliForn_Struttura_Raggruppamento", typeof(int), true)
			,new PropertyColumnMapping("NumerazioneAutomatica", "NumerazioneAutomatica", typeof(int), true)
			,new PropertyColumnMapping("ColoraRigheAlternate", "ColoraRigheAlternate", typeof(int), true)
			,new PropertyColumnMapping("OrdinamentoColonnaTipologia", "OrdinamentoColonnaTipologia", typeof(int), true)
			,new PropertyColumnMapping("CodiceStatoParIva", "CodiceStatoParIva", typeof(string), true)
			,new PropertyColumnMapping("ScaricaDatiParIva", "ScaricaDatiParIva", typeof(int), true)
			,new PropertyColumnMapping("VerificaPartitaIvaOnLine", "VerificaPartitaIvaOnLine", typeof(int), true)
			,new PropertyColumnMapping("AggiornaAnagraficheInAltreDitte", "AggiornaAnagraficheInAltreDitte", typeof(int), true)
			,new PropertyColumnMapping("AggiornaAnagraficaInTuttiCodAtt", "AggiornaAnagraficaInTuttiCodAtt", typeof(int), true)
			,new PropertyColumnMapping("PersonaNonFisica", "PersonaNonFisica", typeof(int), true)
			,new PropertyColumnMapping("PosizioniColonne", "PosizioniColonne", typeof(string), true)
			,new PropertyColumnMapping("Username", "Username", typeof(string), true)
			,new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
		};

		/// <summary>
		/// Built with the three-argument constructor, unlike the full-row arrays, and holding only
		/// Id, so a row is picked out by Id alone.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int))
		};

		/// <summary>
		/// Holds the same single Id entry as DeleteMappings but is a separate array instance, so
		/// editing one leaves the other unchanged.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Id", "Id", typeof(int))
		};

		/// <summary>
		/// Matches DefaultMappings entry for entry, Id itself included. A column added to the class
		/// has to go into both arrays for both to cover it.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ColonneVisibili", "ColonneVisibili", typeof(string), true)
			,new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true)
			,new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true)
			,new PropertyColumnMapping("Id", "Id", typeof(int), true)
			,new PropertyColumnMapping("IdAnaCliForn_Struttura_Raggruppamento", "IdAnaCliForn_Struttura_Raggruppamento", typeof(int), true)
			,new PropertyColumnMapping("NumerazioneAutomatica", "NumerazioneAutomatica", typeof(int), true)
			,new PropertyColumnMapping("ColoraRigheAlternate", "ColoraRigheAlternate", typeof(int), true)
			,new PropertyColumnMapping("OrdinamentoColonnaTipologia", "OrdinamentoColonnaTipologia", typeof(int), true)
			,new PropertyColumnMapping("CodiceStatoParIva", "CodiceStatoParIva", typeof(string), true)
			,new PropertyColumnMapping("ScaricaDatiParIva", "ScaricaDatiParIva", typeof(int), true)
			,new PropertyColumnMapping("VerificaPartitaIvaOnLine", "VerificaPartitaIvaOnLine", typeof(int), true)
			,new PropertyColumnMapping("AggiornaAnagraficheInAltreDitte", "AggiornaAnagraficheInAltreDitte", typeof(int), true)
			,new PropertyColumnMapping("AggiornaAnagraficaInTuttiCodAtt", "AggiornaAnagraficaInTuttiCodAtt", typeof(int), true)
			,new PropertyColumnMapping("PersonaNonFisica", "PersonaNonFisica", typeof(int), true)
			,new PropertyColumnMapping("PosizioniColonne", "PosizioniColonne", typeof(string), true)
			,new PropertyColumnMapping("Username", "Username", typeof(string), true)
			,new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)
		};
	}
}
