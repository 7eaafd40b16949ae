using System.Linq;

namespace GalmeTor.Evo.Common.Model.Generiche
{
	/// <summary>
	/// Campi da valorizzare in caso di verifica partita IVA online
	/// </summary>
	public class PartitaIvaOnlineControlResponse
	{
		/// <summary>
		/// CTOR base
		/// </summary>
		/// <param name="piva">piva</param>
		/// <param name="paese">paese</param>
		public PartitaIvaOnlineControlResponse(string piva, string paese)
		{
			PartitaIva = piva;
			PaeseMembro = paese;
			// Created with an empty address, so every address field except Indirizzo stays null
			// until a new IndirizzoResponse is assigned.
			ResponseIndirizzo = new IndirizzoResponse(string.Empty, paese);
		}

		/// <summary>
		/// Oggetto di ritorno della response per l'indirizzo
		/// </summary>
		public class IndirizzoResponse
		{
			private string _paeseMembro;
			/// <summary>
			/// Cotr
			/// </summary>
			public IndirizzoResponse(string indirizzo, string paese)
			{
				_indirizzoTmp = indirizzo;
				_paeseMembro = paese;
				EstrapolaDatiIndirizzo();
			}
			/// <summary>
			/// Estrapola i dati dell'indirizzo
			/// </summary>
			void EstrapolaDatiIndirizzo()
			{
				// Parses an Italian address of the form street, CAP, comune, province, with the
				// province as the last two characters. Example: "Via Roma 10 00100 Roma RM" gives
				// Provincia "RM", Comune "Roma", Cap "00100" and Indirizzo "Via Roma 10". Only the
				// trailing comune is removed, so a comune name that also appears in the street is
				// kept in Indirizzo.
				if (IsIvaItaliana && !string.IsNullOrEmpty(_indirizzoTmp))
				{
					try
					{
						var value = _indirizzoTmp.Trim();
						Provincia = Right(value, 2);
						value = value.Substring(0, value.Length - 2).Trim();
						var x = value.ToList().FindLastIndex(char.IsNumber);
						Comune = value.Substring(x + 1).Trim();
						value = value.Substring(0, x + 1).Trim();
						Cap = Right(value, 5);
						value = value.Replace(Cap, string.Empty);
						Indirizzo = value.Trim();
					}
					catch (System.Exception)
					{
						// On any parse failure the whole raw string is kept as Indirizzo, and
						// fields set before the failure keep their values.
						Indirizzo = _indirizzoTmp;
					}
				}
				else
				{
					Indirizzo = _indirizzoTmp;
				}
			}
			/// <summary>
			/// Indica se la piva è italiana
			/// </summary>
			public bool IsIvaItaliana
			{
				get { return _paeseMembro == "IT"; }
			}
			private string _indirizzoTmp { get; set; }

			/// <summary>
			/// Indirizzo
			/// </summary>
			public string Indirizzo { get; set; }
			
			/// <summary>
			/// Cap
			/// </summary>
			public string Cap { get; set; }
			
			/// <summary>
			/// Comune
			/// </summary>
			public string Comune { get; set; }
			
			/// <summary>
			/// Provincia
			/// </summary>
			public string Provincia { get; set; }
		}
		/// <summary>
		/// Get right
		/// </summary>
		public static string Right(string sValue, int iMaxLength)
		{
			// Returns empty unless the string is strictly longer than iMaxLength, so a value of
			// exactly that length gives "", not the value.
			if (string.IsNullOrEmpty(sValue))
			{
				return string.Empty;
			}
			else if (sValue.Length > iMaxLength)
			{
				return sValue.Substring(sValue.Length - iMaxLength);
			}

			return string.Empty;
		}

		/// <summary>
		/// Indica se la partita IVA è corretta
		/// </summary>
		public bool PartitaIvaCorretta { get; set; }

		/// <summary>
		/// Intercetta se la partita Iva è associata ad un sito non raggiungibile        
		/// </summary>
		public bool SitoNonRaggiungibile { get; set; }

		/// <summary>
		/// Tipi di operazioni scarto
		/// </summary>
		public OperazioneScarto OperazioneScarto { get; set; }

		/// <summary>
		/// Denominazione (Ragione Sociale/Nome e Cognome del soggetto IVA associato al numero stesso)
		/// </summary>
		public string Denominazione { get; set; }

		/// <summary>
		/// Partita IVA stessa
		/// </summary>
		public string PartitaIva { get; set; }

		/// <summary>
		/// Il paese membro
		/// </summary>
		public string PaeseMembro { get; set; }

		/// <summary>
		/// Il paese membro per esteso (all'interno del campo Note)
		/// </summary>
		public string PaeseMembroDesc { get; set; }

		/// <summary>
		/// Indirizzo
		/// </summary>
		public IndirizzoResponse ResponseIndirizzo { get; set; }
	}
}
