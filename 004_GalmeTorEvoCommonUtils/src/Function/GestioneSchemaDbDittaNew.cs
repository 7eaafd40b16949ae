/*
 * Decides, per company and per database type, whether a schema update is due by comparing the date
 * stored in the company's CheckDatabaseDitta.gb with the source date from the base record, then
 * launches the update through CommonFunction.LanciaControlloDataBase. UltimoAggiornamentoExt does
 * the check and builds the table list, then hands off to LanciaAggiornamentoDbManager. That
 * manager picks one IAggiornaDatabase implementation per type and turns a false result into an
 * exception. Failures inside the update step are caught and recorded in an AggiornamentoResponse;
 * UltimiAggiornamentiDittaExt runs the three types in turn and ListAggiornamentoResponse
 * summarises them. Only the hidden needed-tables update rewrites the check file afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Linq;
using System.Management;
using GalmeTor.Evo.Common.Model.Master;

namespace GalmeTor.Evo.Common.Utils.Function
{
	public class UltimoAggiornamentoExt : UltimoAggiornamento
	{
		private string _pathGb, _accessSql, _userName, _licenza;
		private LanciaAggiornamentoDbManager _lanciaAgg;
		/// <summary>
		/// Copies the object list, type and source date from ultimoAggDb and builds the launcher
		/// once with the same settings, so every later call reuses them.
		/// </summary>
		public UltimoAggiornamentoExt(string ditta, string pathGb, string accessSql, string userName, string licenza, DittaDbTypes dittaType, UltimoAggiornamento ultimoAggDb)
		{
			this.CodDitta = ditta;
			this._pathGb = pathGb;
			this._accessSql = accessSql;
			this._userName = userName;
			this._licenza = licenza;
			base.ListaOggettiDaAggiornare = ultimoAggDb.ListaOggettiDaAggiornare;
			base.DittaDbTypes = dittaType;
			base.DataUltimoAggiornamentoSorg = ultimoAggDb.DataUltimoAggiornamentoSorg;
			this._lanciaAgg = new LanciaAggiornamentoDbManager(dittaType, ditta, pathGb, accessSql, userName, licenza);
		}

		public string CodDitta { get; set; }

		public DateTime DataUltimoAggiornamentoDittaFile
		{
			get
			{
				// A missing check file yields DateTime.MinValue, which differs from the source
				// date unless that is MinValue too, so an update is marked as needed.
				if(!File.Exists(GetCheckDataBasePath))
					return DateTime.MinValue;

				string strTmp = string.Empty;
				using(StreamReader sr = new StreamReader(GetCheckDataBasePath))
				{
					string line;

					// Takes the first line containing the Database value; this match is
					// case-sensitive, while AggiornaFileTxt matches ignoring case.
					while((line = sr.ReadLine()) != null)
					{
						if(line.Contains(Database))
						{
							strTmp = line;
							break;
						}
					}
				}

				if(string.IsNullOrEmpty(strTmp)) return DateTime.MinValue;

				// AggiornaFileTxt writes lines as $<Database>$<date>$0$; removing $<Database>$
				// puts the date first, and 19 characters hold a text such as dd/MM/yyyy HH:mm:ss
				// while leaving out the trailing $0$.
				string s = strTmp.Replace(string.Format("${0}$", Database), "").Substring(0, 19);

				DateTime dTmp;
				// On a failed parse dTmp is left as DateTime.MinValue, so the result matches the
				// case where no line is found.
				bool parsedOk = DateTime.TryParse(s, out dTmp);

				return dTmp;
			}
		}

		public bool DataBasePresente
		{
			get
			{
				// Example: pathGb C:\Gb, ditta 001, type GB_DATIEVO and accessSql "A" check
				// C:\Gb\App\Ditte\001\Gb_DatiEvo.mdb; any other accessSql checks
				// C:\Gb\App\Ditte\001\Dati.mdf whatever the type.
				string filePath = _pathGb + @"\App\Ditte\" + CodDitta + @"\";

				if(_accessSql == "A")
					filePath = filePath + AccessDatabaseName + ".mdb";
				else
					filePath += "Dati.mdf";

				return File.Exists(filePath);
			}
		}

		private string AccessDatabaseName
		{
			get
			{
				// Types other than these three give null, which leaves the checked file name as
				// just .mdb.
				switch(DittaDbTypes)
				{
					case DittaDbTypes.GB_CONTDITTA:
						return "Gb_Cont";
					case DittaDbTypes.GB_DATIEVO:
						return "Gb_DatiEvo";
					case DittaDbTypes.GB_DATIEXT:
						return "Gb_DatiExt";
					default:
						return null;
				}
			}
		}

		private string GetCheckDataBasePath
		{
			get { return string.Format(@"{0}\App\Ditte\{1}\CheckDatabaseDitta.gb", _pathGb, CodDitta); }
		}

		public AggiornamentoResponse Aggiorna()
		{

			var resp = new AggiornamentoResponse(CodDitta, DittaDbTypes);

			if(!DataBasePresente)
			{
				resp.DataBaseNonPresente = true;
				return resp;
			}

			// Any difference counts, so a stored date newer than the source also starts an update.
			resp.AggiornamentoNecessario = (DataUltimoAggiornamentoDittaFile != DataUltimoAggiornamentoSorg);

			if(!resp.AggiornamentoNecessario || resp.AggiornamentoEffettuato)
				return resp;

			try
			{
				// The launcher throws when the update reports failure, so reaching the next line
				// means success; this path leaves the check file unchanged.
				_lanciaAgg.Aggiorna();
				resp.AggiornamentoEffettuato = true;
			} catch(Exception)
			{
				resp.AggiornamentoEffettuato = false;
			}

			return resp;
		}

		public AggiornamentoResponse AggiornaSoloTabelleNecessarieNascosto()
		{
			var resp = new AggiornamentoResponse(CodDitta, DittaDbTypes);

			if(!DataBasePresente)
			{
				resp.DataBaseNonPresente = true;
				return resp;
			}

			resp.AggiornamentoNecessario = (DataUltimoAggiornamentoDittaFile != DataUltimoAggiornamentoSorg);

			if(!resp.AggiornamentoNecessario || resp.AggiornamentoEffettuato)
				return resp;

			try
			{
				if(ListaOggettiDaAggiornare == null) return resp;

				string strTmp = string.Empty;
				// Joins the names of objects modified after the stored date, each followed by a
				// semicolon; the lambda appends to the captured strTmp, so with tables A and B
				// newer and C older the text becomes A;B;.
				strTmp = ListaOggettiDaAggiornare.Where(x => x.DataModifica > DataUltimoAggiornamentoDittaFile)
						.Aggregate(strTmp, (s1, aggiornare) => strTmp = strTmp + aggiornare.NomeTabella + ";");

				// With nothing newer nothing is launched, and AggiornamentoEffettuato stays false.
				if(strTmp == string.Empty) return resp;

				_lanciaAgg.AggiornaSoloTabelleNecessarieNascosto(strTmp);
				resp.AggiornamentoEffettuato = true;
				// Runs only after a successful launch and stores the source date, so the next
				// comparison finds the dates equal and skips the update.
				AggiornaFileTxt();
			} catch(Exception)
			{
				resp.AggiornamentoEffettuato = false;
			}

			return resp;
		}

		public AggiornamentoResponse AggiornaSoloTabellePassateNascosto(List<string> listaTabelleDaAggiornare)
		{
			var resp = new AggiornamentoResponse(CodDitta, DittaDbTypes);

			if(!DataBasePresente)
			{
				resp.DataBaseNonPresente = true;
				return resp;
			}

			resp.AggiornamentoNecessario = (DataUltimoAggiornamentoDittaFile != DataUltimoAggiornamentoSorg);

			if(!resp.AggiornamentoNecessario || resp.AggiornamentoEffettuato)
				return resp;

			try
			{
				// A null list returns before launching, with AggiornamentoEffettuato false.
				if(listaTabelleDaAggiornare == null) return resp;

				string strTmp = string.Empty;
				// Keeps the order of ListaOggettiDaAggiornare and drops passed names not found in
				// it; a null ListaOggettiDaAggiornare makes Where throw, which the catch reports
				// as not done. The check file is not rewritten here, so the dates still differ on
				// the next call.
				strTmp = ListaOggettiDaAggiornare.Where(x => listaTabelleDaAggiornare.Contains(x.NomeTabella))
						.Aggregate(strTmp, (s1, aggiornare) => strTmp = strTmp + aggiornare.NomeTabella + ";");

				if(strTmp == string.Empty) return resp;

				_lanciaAgg.AggiornaSoloTabelleNecessarieNascosto(strTmp);
				resp.AggiornamentoEffettuato = true;
			} catch(Exception)
			{
				resp.AggiornamentoEffettuato = false;
			}

			return resp;
		}

		private void AggiornaFileTxt()
		{
			bool found = false;

			if(File.Exists(GetCheckDataBasePath))
			{
				// All lines are read before the StreamWriter truncates the file; reversing these
				// steps would lose the existing entries.
				var files = File.ReadAllLines(GetCheckDataBasePath);

				using(StreamWriter sw = new StreamWriter(GetCheckDataBasePath))
				{
					if(files.Any())
					{
						for(int i = 0; i < files.Length; i++)
						{
							// Each line containing the Database value, ignoring case, is replaced
							// by a fresh entry with the source date formatted by the current
							// culture; other lines are copied unchanged.
							if((files[i].IndexOf(Database, 0, StringComparison.InvariantCultureIgnoreCase)) > -1)
							{
								string newString = string.Format("${0}${1}${2}$", Database, DataUltimoAggiornamentoSorg, "0");
								sw.WriteLine(newString);
								found = true;
							} else
								sw.WriteLine(files[i]);
						}

						// With no matching line the entry is appended, so it is present after
						// every call.
						if(!found)
						{
							string newString = string.Format("${0}${1}${2}$", Database, DataUltimoAggiornamentoSorg, "0");
							sw.WriteLine(newString);
						}
					} else
					{
						string newString = string.Format("${0}${1}${2}$", Database, DataUltimoAggiornamentoSorg, "0");
						sw.WriteLine(newString);
					}
				}
			} else
			{
				using(StreamWriter sw = new StreamWriter(GetCheckDataBasePath))
				{
					string newString = string.Format("${0}${1}${2}$", Database, DataUltimoAggiornamentoSorg, "0");
					sw.WriteLine(newString);
				}
			}
		}
	}

	public class AggiornamentoResponse
	{
		public AggiornamentoResponse(string codDitta, DittaDbTypes dittaDbTypes)
		{
			CodDitta = codDitta;
			DittaDbTypes = dittaDbTypes;
		}

		public bool AggiornamentoNecessario { get; set; }

		public bool DataBaseNonPresente { get; set; }

		public bool AggiornamentoEffettuato { get; set; }

		public bool IsAggiornato()
		{
			// True when the database exists and either no update was needed or it was done; a
			// missing database never counts as updated.
			return (!AggiornamentoNecessario || AggiornamentoEffettuato) && !DataBaseNonPresente;
		}

		public string CodDitta { get; set; }

		public DittaDbTypes DittaDbTypes { get; set; }
	}

	internal class LanciaAggiornamentoDbManager
	{
		private IAggiornaDatabase _aggiornaDatabase;
		private string _codDitta, _pathGb, _accessSql, _userName, _licenza;
		public LanciaAggiornamentoDbManager(DittaDbTypes db, string codDitta, string pathGb, string accessSql, string userName, string licenza)
		{
			// Types other than these three cases leave _aggiornaDatabase null.
			switch(db)
			{
				case DittaDbTypes.GB_CONTDITTA:
					_aggiornaDatabase = new AggiornaContDitta();
					break;
				case DittaDbTypes.GB_DATIEVO:
					_aggiornaDatabase = new AggiornaDatiEvo();
					break;
				case DittaDbTypes.GB_DATIEXT:
					_aggiornaDatabase = new AggiornaDatiExt();
					break;
			}

			_codDitta = codDitta;
			_pathGb = pathGb;
			_accessSql = accessSql;
			_userName = userName;
			_licenza = licenza;
		}

		public void Aggiorna()
		{
			// Turns a false result into an exception so the caller's catch records the failure.
			if(!_aggiornaDatabase.Aggiorna(_codDitta, _pathGb, _accessSql, _userName, _licenza))
				throw new InvalidOperationException("Aggiornamento del database non riuscito, ditta " + _codDitta);
		}

		public void AggiornaSoloTabelleNecessarieNascosto(string tabelle)
		{
			if(!_aggiornaDatabase.AggiornaSoloTabelleNecessarieNascosto(_codDitta, _pathGb, _accessSql, _userName, _licenza, tabelle))
				throw new InvalidOperationException("Aggiornamento del database non riuscito, ditta " + _codDitta);
		}
	}

	internal class AggiornaContDitta : IAggiornaDatabase
	{
		public bool Aggiorna(string codDitta, string pathGb, string accessSql, string userName, string licenza)
		{
			try
			{
				// Passes an empty table string, while the hidden variant below passes the
				// semicolon-separated list; any exception becomes false.
				CommonFunction.LanciaControlloDataBase(pathGb, accessSql, codDitta, "GB_CONTDITTA;", "", userName, licenza);
				return true;
			} catch(Exception)
			{
				return false;
			}
		}

		public bool AggiornaSoloTabelleNecessarieNascosto(string codDitta, string pathGb, string accessSql, string userName, string licenza, string tabelle)
		{
			try
			{
				CommonFunction.LanciaControlloDataBase(pathGb, accessSql, codDitta, "GB_CONTDITTA;", tabelle, userName, licenza);
				return true;
			} catch(Exception)
			{
				return false;
			}
		}
	}

	internal class AggiornaDatiExt : IAggiornaDatabase
	{
		public bool Aggiorna(string codDitta, string pathGb, string accessSql, string userName, string licenza)
		{
			try
			{
				// Same pattern as AggiornaContDitta, with the GB_DATIEXT name.
				CommonFunction.LanciaControlloDataBase(pathGb, accessSql, codDitta, "GB_DATIEXT;", "", userName, licenza);
				return true;
			} catch(Exception)
			{
				return false;
			}
		}

		public bool AggiornaSoloTabelleNecessarieNascosto(string codDitta, string pathGb, string accessSql, string userName, string licenza, string tabelle)
		{
			try
			{
				CommonFunction.LanciaControlloDataBase(pathGb, accessSql, codDitta, "GB_DATIEXT;", tabelle, userName, licenza);
				return true;
			} catch(Exception)
			{
				return false;
			}
		}
	}

	internal class AggiornaDatiEvo : IAggiornaDatabase
	{
		public bool Aggiorna(string codDitta, string pathGb, string accessSql, string userName, string licenza)
		{
			try
			{
				CommonFunction.LanciaControlloDataBase(pathGb, accessSql, codDitta, "GB_DATIEVO;", "", userName, licenza);
				return true;
			} catch(Exception)
			{
				return false;
			}
		}

		public bool AggiornaSoloTabelleNecessarieNascosto(string codDitta, string pathGb, string accessSql, string userName, string licenza, string tabelle)
		{
			try
			{
				CommonFunction.LanciaControlloDataBase(pathGb, accessSql, codDitta, "GB_DATIEVO;", tabelle, userName, licenza);
				return true;
			} catch(Exception)
			{
				return false;
			}
		}
	}

	public class UltimiAggiornamentiDittaExt
	{
		private UltimiAggiornamentiDatabaseDitta _ultimiAggiornamentiDb;
		public UltimiAggiornamentiDittaExt(string codDitta, string pathGb, string accessSql, string userName, string licenza, UltimiAggiornamentiDatabaseDitta ultimiAggDb)
		{
			_ultimiAggiornamentiDb = ultimiAggDb;
			// Builds one wrapper per database type from the matching entry of ultimiAggDb, all
			// sharing the same company, paths and credentials.
			UltimoAggiornamentoDatiExt = new UltimoAggiornamentoExt(codDitta, pathGb, accessSql, userName, licenza, DittaDbTypes.GB_DATIEXT, _ultimiAggiornamentiDb.UltimoAggiornamentoDatiExt);
			UltimoAggiornamentoDatiEvo = new UltimoAggiornamentoExt(codDitta, pathGb, accessSql, userName, licenza, DittaDbTypes.GB_DATIEVO, _ultimiAggiornamentiDb.UltimoAggiornamentoDatiEvo);
			UltimoAggiornamentoContExt = new UltimoAggiornamentoExt(codDitta, pathGb, accessSql, userName, licenza, DittaDbTypes.GB_CONTDITTA, _ultimiAggiornamentiDb.UltimoAggiornamentoContDitta);
		}

		public UltimoAggiornamentoExt UltimoAggiornamentoDatiExt { get; set; }
		public UltimoAggiornamentoExt UltimoAggiornamentoDatiEvo { get; set; }
		public UltimoAggiornamentoExt UltimoAggiornamentoContExt { get; set; }

		public ListAggiornamentoResponse AggiornaTutto()
		{
			var listaG = new List<AggiornamentoResponse>();

			// Runs DatiExt, then DatiEvo, then ContDitta; each runs even if an earlier one failed,
			// and every response is collected.
			var resp = UltimoAggiornamentoDatiExt.Aggiorna();
			listaG.Add(resp);

			listaG.Add(UltimoAggiornamentoDatiEvo.Aggiorna());
			listaG.Add(UltimoAggiornamentoContExt.Aggiorna());

			return new ListAggiornamentoResponse(listaG);
		}
	}

	public class ListAggiornamentoResponse : List<AggiornamentoResponse>
	{
		public ListAggiornamentoResponse(IEnumerable<AggiornamentoResponse> aggList) : base(aggList) { }

		public bool IsNotAggiornato
		{
			// True when any database is missing or needed an update that was not done.
			get { return this.Any(x => !x.IsAggiornato() || x.DataBaseNonPresente); }
		}

		public bool DataBaseNonPresente
		{
			get { return this.Any(x => x.DataBaseNonPresente); }
		}
	}
}
