/*
 * Holds one user's options: Username, eleven bool settings and six long settings. DefaultMappings
 * pairs all eighteen properties with same-named columns in declaration order. Each entry repeats
 * its property name as a string literal, so a rename must be made in both places, and a new
 * property needs its own entry to be mapped at all.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContComune
{
    public class Opzioni_PrimaNotaReg
	{
		public Opzioni_PrimaNotaReg() { }
		/// <summary>
		/// Username has no initializer, so it is null until assigned, unlike the bool and long
		/// members, which start at false and 0.
		/// </summary>
		public string Username { get; set; }
		public bool SenzaProtocollo { get; set; }
		public bool NonVisColonneDetr { get; set; }
		public bool NonVisDataUtente { get; set; }
		public bool SelCO_FocusSuDescrizione { get; set; }
		public bool SelConto_FocusSuDescrizione { get; set; }
		public bool NonApriAutoSelConto { get; set; }
		public bool NonApriAutoSelCO { get; set; }
		public bool RiproponiCausale { get; set; }
		public bool ProponiNumFattura { get; set; }
		public bool RegTipoCodificaUtente { get; set; }
		public bool NonVisCtrlFattInLiqu { get; set; }

		/// <summary>
		/// These six settings are long rather than bool, so each can hold more than two values.
		/// Their mapping entries declare typeof(long) to match.
		/// </summary>
		public long TipoNumerazione { get; set; }
		public long TipoDataRegistrazione { get; set; }
		public long NonApriCausaliPredef { get; set; }
		public long SelConto_FocusSuPartitaIva { get; set; }
		public long StampaBarreFinali { get; set; }
		public long ProponiImportoSezContiIva { get; set; }

        /// <summary>
        /// Eighteen entries in the same order as the properties: the string first, then the eleven
        /// bools, then the six longs.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Username", "Username", typeof(string), true)
			,new PropertyColumnMapping("SenzaProtocollo", "SenzaProtocollo", typeof(bool), true)
			,new PropertyColumnMapping("NonVisColonneDetr", "NonVisColonneDetr", typeof(bool), true)
			,new PropertyColumnMapping("NonVisDataUtente", "NonVisDataUtente", typeof(bool), true)
			,new PropertyColumnMapping("SelCO_FocusSuDescrizione", "SelCO_FocusSuDescrizione", typeof(bool), true)
			,new PropertyColumnMapping("SelConto_FocusSuDescrizione", "SelConto_FocusSuDescrizione", typeof(bool), true)
			,new PropertyColumnMapping("NonApriAutoSelConto", "NonApriAutoSelConto", typeof(bool), true)
			,new PropertyColumnMapping("NonApriAutoSelCO", "NonApriAutoSelCO", typeof(bool), true)
			,new PropertyColumnMapping("RiproponiCausale", "RiproponiCausale", typeof(bool), true)
			,new PropertyColumnMapping("ProponiNumFattura", "ProponiNumFattura", typeof(bool), true)
			,new PropertyColumnMapping("RegTipoCodificaUtente", "RegTipoCodificaUtente", typeof(bool), true)
			,new PropertyColumnMapping("NonVisCtrlFattInLiqu", "NonVisCtrlFattInLiqu", typeof(bool), true)
			,new PropertyColumnMapping("TipoNumerazione", "TipoNumerazione", typeof(long), true)
			,new PropertyColumnMapping("TipoDataRegistrazione", "TipoDataRegistrazione", typeof(long), true)
			,new PropertyColumnMapping("NonApriCausaliPredef", "NonApriCausaliPredef", typeof(long), true)
			,new PropertyColumnMapping("SelConto_FocusSuPartitaIva", "SelConto_FocusSuPartitaIva", typeof(long), true)
			,new PropertyColumnMapping("StampaBarreFinali", "StampaBarreFinali", typeof(long), true)
			,new PropertyColumnMapping("ProponiImportoSezContiIva", "ProponiImportoSezContiIva", typeof(long), true)
		};
	}
}
