/*
 * Wraps one CONT_Piaco_Unico_VB106 record behind pass-through getters, so every read returns the
 * current value of the wrapped object, which is held by reference. Every property is read-only
 * except RedSeContrario, which writes straight back to the record. On top of the raw fields, it
 * turns RegContCompatibili into a restriction flag and a cached list of allowed regime codes, and
 * ListCONT_Piaco_Unico_VB106Ext uses both when it checks a regime change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CONT_Piaco_Unico_VB106Ext
    {
        /// <summary>
        /// This is set once in the constructor and never replaced. A null argument is stored as it
        /// is and only fails when a getter first dereferences it.
        /// </summary>
        private CONT_Piaco_Unico_VB106 _cont_Piaco_Unico_VB106;

		public CONT_Piaco_Unico_VB106Ext(CONT_Piaco_Unico_VB106 contPiacoUnicoVb106)
		{
			_cont_Piaco_Unico_VB106 = contPiacoUnicoVb106;
		}

		public int AggiornaAnnoPrecSeInfrannuale { get { return _cont_Piaco_Unico_VB106.AggiornaAnnoPrecSeInfrannuale; } }

		public DateTime Al { get { return _cont_Piaco_Unico_VB106.Al; } }

		public string APCR { get { return _cont_Piaco_Unico_VB106.APCR; } }

		public string CEE { get { return _cont_Piaco_Unico_VB106.CEE; } }

		public string CEEA { get { return _cont_Piaco_Unico_VB106.CEEA; } }

		public string CEED { get { return _cont_Piaco_Unico_VB106.CEED; } }

		public string Codifica_A { get { return _cont_Piaco_Unico_VB106.Codifica_A; } }

		public string Codifica_D { get { return _cont_Piaco_Unico_VB106.Codifica_D; } }

		public string CollegamentoWeb { get { return _cont_Piaco_Unico_VB106.CollegamentoWeb; } }

		public string ContiComuni { get { return _cont_Piaco_Unico_VB106.ContiComuni; } }

		public string Conto { get { return _cont_Piaco_Unico_VB106.Conto; } }

		public string ContoIva { get { return _cont_Piaco_Unico_VB106.ContoIva; } }

		public string ContoRif { get { return _cont_Piaco_Unico_VB106.ContoRif; } }

		public DateTime Dal { get { return _cont_Piaco_Unico_VB106.Dal; } }

		public string Descrizione { get { return _cont_Piaco_Unico_VB106.Descrizione; } }

		public string Descrizione_AnteModifica { get { return _cont_Piaco_Unico_VB106.Descrizione_AnteModifica; } }

		public string DescrizioneRif { get { return _cont_Piaco_Unico_VB106.DescrizioneRif; } }

		public string GruppoForfetarioAutonomo { get { return _cont_Piaco_Unico_VB106.GruppoForfetarioAutonomo; } }

		public string GruppoForfetarioImpresa { get { return _cont_Piaco_Unico_VB106.GruppoForfetarioImpresa; } }

		public int Id { get { return _cont_Piaco_Unico_VB106.Id; } }

		public int IdPiaco { get { return _cont_Piaco_Unico_VB106.IdPiaco; } }

		public bool IdPiaco11 { get { return _cont_Piaco_Unico_VB106.IdPiaco11; } }

		public bool IdPiaco15 { get { return _cont_Piaco_Unico_VB106.IdPiaco15; } }

		public bool IdPiaco3 { get { return _cont_Piaco_Unico_VB106.IdPiaco3; } }

		public bool IdPiaco4 { get { return _cont_Piaco_Unico_VB106.IdPiaco4; } }

		public bool IdPiaco7 { get { return _cont_Piaco_Unico_VB106.IdPiaco7; } }

		public double Importo { get { return _cont_Piaco_Unico_VB106.Importo; } }

		public bool LimitaDetrBeAmm { get { return _cont_Piaco_Unico_VB106.LimitaDetrBeAmm; } }

		public double Millometro { get { return _cont_Piaco_Unico_VB106.Millometro; } }

		public bool ModificaSoloRaccCEE { get { return _cont_Piaco_Unico_VB106.ModificaSoloRaccCEE; } }

		public int NonSoggettoASpesometro { get { return _cont_Piaco_Unico_VB106.NonSoggettoASpesometro; } }

		public string NoteAggiornamento { get { return _cont_Piaco_Unico_VB106.NoteAggiornamento; } }

		public string PE { get { return _cont_Piaco_Unico_VB106.PE; } }

		public double PercFisc { get { return _cont_Piaco_Unico_VB106.PercFisc; } }

		public double PercIrap { get { return _cont_Piaco_Unico_VB106.PercIrap; } }

		public bool Rateizzabile { get { return _cont_Piaco_Unico_VB106.Rateizzabile; } }

		/// <summary>
		/// This is the only writable wrapper property. An assignment changes the underlying record,
		/// so anyone else holding that record sees the new value.
		/// </summary>
		public bool RedSeContrario { get { return _cont_Piaco_Unico_VB106.RedSeContrario; } set { _cont_Piaco_Unico_VB106.RedSeContrario = value; } }

		public string RegContCompatibili { get { return _cont_Piaco_Unico_VB106.RegContCompatibili; } }

		public int Ritenuta { get { return _cont_Piaco_Unico_VB106.Ritenuta; } }

		public int RitenutaBonifico { get { return _cont_Piaco_Unico_VB106.RitenutaBonifico; } }

		public DateTime UltimaModifica { get { return _cont_Piaco_Unico_VB106.UltimaModifica; } }




		/// <summary>
		/// This is true when RegContCompatibili has any characters at all. A value made only of
		/// separators, such as ";;", still counts as restricted even though ListaRegimiContabili is
		/// then empty, so no regime code can match it.
		/// </summary>
		public bool RestrizioniSuCambioRegimeContabile => !string.IsNullOrEmpty(RegContCompatibili);

		/// <summary>
		/// ListaRegimiContabili fills this on first use and never clears it, so changes to
		/// RegContCompatibili after that first read are not reflected.
		/// </summary>
		private List<string> _listaRegimiContabili;

		public List<string> ListaRegimiContabili
		{
			get
			{
				// The getter returns null, not an empty list, when there is no restriction.
				// Callers must test RestrizioniSuCambioRegimeContabile first, as
				// ListCONT_Piaco_Unico_VB106Ext does before calling Contains.
				if (!RestrizioniSuCambioRegimeContabile) return null;

				if (_listaRegimiContabili == null)
				{
					// For example, "01;03;" splits into "01", "03" and "", and the empty piece is
					// dropped, giving ["01","03"]. Items are not trimmed, so " 03" stays distinct
					// from "03".
					_listaRegimiContabili = RegContCompatibili.Split(';').ToList().FindAll(x => !string.IsNullOrEmpty(x));
				}

				return _listaRegimiContabili;
			}
		}


	}
	
}
