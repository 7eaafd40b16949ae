/*
 * Collects, for one chart-of-accounts entry, its accrual amounts, its cash amounts and its
 * collections or payments from prior years, and derives totals and a per-registration breakdown
 * from them. The caller builds the object with the entry and then fills the four lists through the
 * properties. Each total is summed again from the lists on every read, and the stored fields are
 * used only when the relevant list is absent. ListaDettaglioConto is built on its first read and
 * then cached, so lists assigned later do not appear in it.
 */
using System.Linq;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.ContDitta;
using GalmeTor.Evo.Common.Model.GbUtils;
using System;

namespace GalmeTor.Evo.Common.Model.Generiche
{
	[Serializable]
	public class BilancioCassaSemplificato
	{
		//contpiaco serve per il raggruppamento, nel caso, di più conti di movimentazione finanziaria di uno stesso conto.
		//In tal modo se ho +mutui+o+mutui ottengo un unica riga "mutui"
		public ContPiaco _contPiaco;
		/// <summary>
		/// Fallback for ImpCiv_Cassa, returned only when there are no financial movements, or when
		/// the movements are in accrual mode and ListaPrimaNotaConto is null.
		/// </summary>
		public double _impCiv_Cassa = 0;
		/// <summary>
		/// Fallback for ImpCiv_Competenza, returned only while ListaPrimaNotaConto is null, so its
		/// setter has no visible effect once that list is assigned.
		/// </summary>
		private double _impCiv_Competenza = 0;
		//lista delle conti di prima nota civilistica.
		private List<ContSch> _listaPrimaNota;
		//lista dei movimenti di incassi/pagamenti di anni precedenti. L'idea è capire quali importi di incassati/pagati sono provenienti da anni precedenti.
		private List<ContSch> _listaPrimaNotaIncassatePagateDocumenti;
		//lista dei movimenti di incassi/pagamenti di anni precedenti, ma considerando la data di registrazione invece che la data del documento comprensiva di eventuali fatture differite
		private List<ContSch> _listaPrimaNotaIncassatePagate;
		//lista delle movimentazioni fiscali sui conti finanziari. Ragrupp deve essere uguale.
		private List<MovimentazioneFinanziariaContoSemplificata> _listaContiMovimentazioneFinanziaria;
		private double _impIncassPag_AnnoCorr;
		/// <summary>
		/// Cache for ListaDettaglioConto; null means the breakdown has not been built yet.
		/// </summary>
		private List<BilancioCassaSemplificato_DettaglioConto> _resulListDettaglioConto;

		public BilancioCassaSemplificato(ContPiaco Conto)
		{
			_contPiaco = Conto;
		}

		/// <summary>
		/// Leaves _contPiaco null, so IdCont, APCR, Conto_Cod, Conto_Desc, PercFisc and PercIrap
		/// need _contPiaco assigned before they are read.
		/// </summary>
		public BilancioCassaSemplificato()
		{

		}

		#region Properties
		public List<ContSch> ListaPrimaNotaConto
		{
			get { return _listaPrimaNota; }
			set { _listaPrimaNota = value; }
		}

		public List<ContSch> ListaPrimaNotaIncassatePagateDocumenti
		{
			// The getter replaces a null list, including one assigned through the setter, with a
			// new empty list, so it never returns null.
			get
			{
				if (_listaPrimaNotaIncassatePagateDocumenti == null)
					_listaPrimaNotaIncassatePagateDocumenti = new List<ContSch>();
				return _listaPrimaNotaIncassatePagateDocumenti;
			}
			set { _listaPrimaNotaIncassatePagateDocumenti = value; }
		}

		public List<ContSch> ListaPrimaNotaIncassatePagate
		{
			get
			{
				if (_listaPrimaNotaIncassatePagate == null)
					_listaPrimaNotaIncassatePagate = new List<ContSch>();
				return _listaPrimaNotaIncassatePagate;
			}
			set { _listaPrimaNotaIncassatePagate = value; }
		}

		public List<MovimentazioneFinanziariaContoSemplificata> ListaContiMovimentazioneFinanziaria
		{
			get { return _listaContiMovimentazioneFinanziaria; }
			set { _listaContiMovimentazioneFinanziaria = value; }
		}

		#endregion

		#region Campi proprietà

		public int IdCont
		{
			get { return _contPiaco.IdCont; }
		}
		public string APCR
		{
			get { return _contPiaco.APCR; }
		}

		public string Conto_Cod
		{
			get { return _contPiaco.Conto; }
		}

		public string Conto_Desc
		{
			get { return _contPiaco.Descrizione; }
		}

		public int PercFisc
		{
			get { return _contPiaco.PercFisc.ToInt32(); }
		}

		public int PercIrap
		{
			get { return _contPiaco.PercIrap.ToInt32(); }
		}

		/// <summary>
		/// The mode comes from the first movement's CassaCompetenza flag only, so the list is
		/// expected to share one mode. In accrual mode the cash figure is the signed sum of the
		/// prima nota rows. Otherwise it is the signed sum of the movements; for example, movements
		/// of 100 and -30 give 70.
		/// </summary>
		public double ImpCiv_Cassa
		{
			get
			{
				if (ListaContiMovimentazioneFinanziaria != null && ListaContiMovimentazioneFinanziaria.Any())
				{
					if (ListaContiMovimentazioneFinanziaria[0].CassaCompetenza == (int)BilancioCassa.flagCassaCompetenza.Competenza)
					{
						if (ListaPrimaNotaConto != null)
							return ListaPrimaNotaConto.Sum(p => p.ImportoSegno).ToDouble();
					}
					else
						return ListaContiMovimentazioneFinanziaria.Sum(p => p.ImportoSegno);
				}
				return _impCiv_Cassa;

			}
			set { _impCiv_Cassa = value; }
		}
		public double ImpCiv_Competenza
		{
			get
			{
				if (ListaPrimaNotaConto != null)
					return ListaPrimaNotaConto.Sum(p => p.ImportoSegno).ToDouble();
				return _impCiv_Competenza;
			}
			set { _impCiv_Competenza = value; }
		}


		/// <summary>
		/// The four fiscal totals each sum one column of the financial movements and give 0 when
		/// that list is null.
		/// </summary>
		public double ImpFisc_ImpDir_Deduc
		{
			get
			{
				if (ListaContiMovimentazioneFinanziaria != null)
					return ListaContiMovimentazioneFinanziaria.Sum(p => p.ImportoDetrFisc);
				return 0;
			}
		}
		public double ImpFisc_ImpDir_NonDeduc
		{
			get
			{
				if (ListaContiMovimentazioneFinanziaria != null)
					return ListaContiMovimentazioneFinanziaria.Sum(p => p.ImportoNonDetrFisc);
				return 0;
			}
		}
		public double ImpFisc_Irap_Deduc
		{
			get
			{
				if (ListaContiMovimentazioneFinanziaria != null)
					return ListaContiMovimentazioneFinanziaria.Sum(p => p.ImportoDetrIrap);
				return 0;
			}
		}
		public double ImpFisc_Irap_NonDeduc
		{
			get
			{
				if (ListaContiMovimentazioneFinanziaria != null)
					return ListaContiMovimentazioneFinanziaria.Sum(p => p.ImportoNonDetrIrap);
				return 0;
			}
		}

		/// <summary>
		/// The signed sum of prior-year rows taken by registration date; its counterpart below uses
		/// document date.
		/// </summary>
		public double ImpIncassPag_AnniPrec
		{
			get
			{
				if (ListaPrimaNotaIncassatePagate != null)
					return ListaPrimaNotaIncassatePagate.Sum(p => p.ImportoSegno).ToDouble();
				return 0;
			}
		}
		public double ImpIncassPag_AnniPrec_diDocumenti
		{
			get
			{
				if (ListaPrimaNotaIncassatePagateDocumenti != null)
					return ListaPrimaNotaIncassatePagateDocumenti.Sum(p => p.ImportoSegno).ToDouble();
				return 0;
			}
		}
		/// <summary>
		/// Worked example: accrual 1000, cash 700, prior-year by document 50 and prior-year by
		/// registration 20 give 1000 - 700 + 50 - 20 = 330, rounded to two decimals.
		/// </summary>
		public double ImpIncassPag_AnnoCorr
		{
			get { return Math.Round(Convert.ToDouble(ImpCiv_Competenza - ImpCiv_Cassa + ImpIncassPag_AnniPrec_diDocumenti - ImpIncassPag_AnniPrec), 2); }
		}

		/// <summary>
		/// Taken from the first prima nota row; an empty string when there are no rows.
		/// </summary>
		public string PE
		{
			get
			{
				if (ListaPrimaNotaConto != null && ListaPrimaNotaConto.Any())
					return ListaPrimaNotaConto[0].PE;
				return "";
			}
		}

		/// <summary>
		/// Merges the four sources into one row per Progr1 key, in this order: prima nota,
		/// movements, prior-year by registration, then prior-year by document. The first source
		/// that meets a key creates the row and sets Data, NumDoc and Conto. Later sources only add
		/// into their own amount column.
		/// </summary>
		public List<BilancioCassaSemplificato_DettaglioConto> ListaDettaglioConto
		{
			get
			{
				if (_resulListDettaglioConto == null)
				{
					_resulListDettaglioConto = new List<BilancioCassaSemplificato_DettaglioConto>();
					BilancioCassaSemplificato_DettaglioConto res = new BilancioCassaSemplificato_DettaglioConto();

					if (ListaPrimaNotaConto != null)
					{
						foreach (ContSch pNota in ListaPrimaNotaConto)
						{
							if (_resulListDettaglioConto.Any(p => p.Progr1 == pNota.Progr1.ToString()))
							{
								BilancioCassaSemplificato_DettaglioConto res2 = _resulListDettaglioConto.FirstOrDefault(p => p.Progr1 == pNota.Progr1.ToString());
								res2.ImportoCompetenza += pNota.ImportoSegno.ToDouble();
							}
							else
							{
								res = new BilancioCassaSemplificato_DettaglioConto();
								res.Progr1 = pNota.Progr1.ToString();
								res.Progr1Descr = pNota.Progr1Descr;
								res.Data = pNota.Data;
								res.Conto = pNota.Conto;
								res.NumDoc = pNota.NumeDoc;
								res.ImportoCompetenza = pNota.ImportoSegno.ToDouble();
								res.IdCo = pNota.IdCO;
								_resulListDettaglioConto.Add(res);
							}
						}
					}
					if (ListaContiMovimentazioneFinanziaria != null)
					{
						foreach (MovimentazioneFinanziariaContoSemplificata movFin in ListaContiMovimentazioneFinanziaria)
						{
							// Movements are matched on Progr1Padre, which ties each one to the
							// prima nota row whose Progr1 has the same text.
							if (_resulListDettaglioConto.Any(p => p.Progr1 == movFin.Progr1Padre.ToString()))
							{
								BilancioCassaSemplificato_DettaglioConto res2 = _resulListDettaglioConto.FirstOrDefault(p => p.Progr1 == movFin.Progr1Padre.ToString());
								res2.ImportoCassa += movFin.ImportoSegno.ToDouble();
								res2.ImportoDetrFisc += movFin.ImportoDetrFisc.ToDouble();
								res2.ImportoNonDetrFisc += movFin.ImportoNonDetrFisc.ToDouble();
								res2.ImportoDetrIrap += movFin.ImportoDetrIrap.ToDouble();
								res2.ImportoNonDetrIrap += movFin.ImportoNonDetrIrap.ToDouble();
							}
							else
							{
								res = new BilancioCassaSemplificato_DettaglioConto();
								res.Progr1 = movFin.Progr1Padre.ToString();
								// A row created from a movement has no descriptive text, so the
								// key itself serves as its description. Its Data is left at the
								// default, which the row's Data getter raises to 1900-01-01.
								res.Progr1Descr = movFin.Progr1Padre.ToString();
								res.IdCo = movFin.IdCO;
								res.Conto = movFin.Conto;
								res.ImportoCassa = movFin.ImportoSegno.ToDouble();
								res.ImportoDetrFisc = movFin.ImportoDetrFisc.ToDouble();
								res.ImportoNonDetrFisc = movFin.ImportoNonDetrFisc.ToDouble();
								res.ImportoDetrIrap= movFin.ImportoDetrIrap.ToDouble();
								res.ImportoNonDetrIrap =movFin.ImportoNonDetrIrap.ToDouble();


								_resulListDettaglioConto.Add(res);
							}
						}
					}

					if (ListaPrimaNotaIncassatePagate != null)
					{
						foreach (ContSch pNota in ListaPrimaNotaIncassatePagate)
						{
							if (_resulListDettaglioConto.Any(p => p.Progr1 == pNota.Progr1.ToString()))
							{
								BilancioCassaSemplificato_DettaglioConto res2 = _resulListDettaglioConto.FirstOrDefault(p => p.Progr1 == pNota.Progr1.ToString());
								res2.ImportoIncPagAnniPrec += pNota.ImportoSegno.ToDouble();
							}
							else
							{
								res = new BilancioCassaSemplificato_DettaglioConto();
								res.Progr1 = pNota.Progr1.ToString();
								res.Progr1Descr = pNota.Progr1Descr;
								res.Data = pNota.Data;
								res.Conto = pNota.Conto;
								res.NumDoc = pNota.NumeDoc;
								res.ImportoIncPagAnniPrec = pNota.ImportoSegno.ToDouble();
								res.IdCo = pNota.IdCO;
								_resulListDettaglioConto.Add(res);
							}
						}
					}
					if (ListaPrimaNotaIncassatePagateDocumenti != null)
					{
						foreach (ContSch pNota in ListaPrimaNotaIncassatePagateDocumenti)
						{
							if (_resulListDettaglioConto.Any(p => p.Progr1 == pNota.Progr1.ToString()))
							{
								BilancioCassaSemplificato_DettaglioConto res2 = _resulListDettaglioConto.FirstOrDefault(p => p.Progr1 == pNota.Progr1.ToString());
								res2.ImportoIncPagAnniPrecDaDocumenti += pNota.ImportoSegno.ToDouble();
							}
							else
							{
								res = new BilancioCassaSemplificato_DettaglioConto();
								res.Progr1 = pNota.Progr1.ToString();
								res.Progr1Descr = pNota.Progr1Descr;
								res.Data = pNota.Data;
								res.Conto = pNota.Conto;
								res.NumDoc = pNota.NumeDoc;
								res.ImportoIncPagAnniPrecDaDocumenti = pNota.ImportoSegno.ToDouble();
								res.IdCo = pNota.IdCO;
								_resulListDettaglioConto.Add(res);
							}
						}
					}
				}
				return _resulListDettaglioConto;
			}
		}
		/// <summary>
		/// Both totals are recomputed on each read, with the same mode choice as ImpCiv_Cassa.
		/// </summary>
		public bool IsImportiNegativi
		{
			get
			{
				if (ImpCiv_Cassa < 0 || ImpCiv_Competenza < 0)
					return true;
				else
					return false;
			}
		}

		#endregion
	}
}
