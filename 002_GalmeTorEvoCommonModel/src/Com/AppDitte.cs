//--------------------------------------------------------------------------
// AppDitte.cs - Entità AppDitte Evolution
//--------------------------------------------------------------------------

using System;
using GalmeTor.Evo.Common.Model.ModelUtils;

namespace GalmeTor.Evo.Common.Model.Com
{
	/// <summary>
	/// One row per company, application and year. Anno, CodDitta and IdApp together identify the
	/// row, because they are the only columns in DeleteMappings and MappingsWhere. Both fiscal-year
	/// dates are kept as strings and parsed only inside the checks below.
	/// </summary>
	public class AppDitte
	{
		/// <summary>
		/// Valore del campo IdApp della tabella AppDitte
		/// </summary>
		public int IdApp { get; set; }

		/// <summary>
		/// Valore del campo Anno della tabella AppDitte
		/// </summary>
		public int Anno { get; set; }

		public int Mese { get; set; }

		/// <summary>
		/// Valore del campo DataDal della tabella AppDitte
		/// Indica il primo giorno dell'esercizio
		/// </summary>
		public string PrimoGiornoEsecizio { get; set; }

		/// <summary>
		/// Valore del campo CodDitta della tabella AppDitte
		/// Indica il codice ditta dell'applicazione rappresentata
		/// </summary>
		public string CodDitta { get; set; }

		/// <summary>
		/// IntegratoAllaContabilita is the negation of this flag, so setting one always determines
		/// the other.
		/// </summary>
		public bool SoloDaInput { get; set; }

		/// <summary>
		/// Valore del campo DataAl della tabella AppDitte
		/// Indica l'ultimo giorno dell'esercizio
		/// </summary>
		public string UltimoGiornoEsecizio { get; set; }


		public bool IntegratoAllaContabilita => !SoloDaInput;

		/// <summary>
		/// Analizza le date d'inizio e di fine esercizio
		/// </summary>
		private bool _esercizioInfrannuale;
		/// <summary>
		/// True only when both dates are present, parse, and fall in different calendar years. It
		/// runs the same test as IsEsercizioInfrannuale but first checks the lengths, so either
		/// date being null throws here.
		/// </summary>
		public bool EsercizioInfrannuale
		{
			get
			{
				// The field is reset on every read, so the result never depends on an earlier
				// call.
				this._esercizioInfrannuale = false;
				if (this.PrimoGiornoEsecizio.Length > 0 && this.UltimoGiornoEsecizio.Length > 0 && CommonFunction.IsDate(this.PrimoGiornoEsecizio) && CommonFunction.IsDate(this.UltimoGiornoEsecizio))
					if (GbUtils.Utils.ToDateTime(this.PrimoGiornoEsecizio).Year != GbUtils.Utils.ToDateTime(this.UltimoGiornoEsecizio).Year)
						this._esercizioInfrannuale = true;
				return this._esercizioInfrannuale;
			}
		}

		/// <summary>
		/// Both dates empty counts as a calendar year, so a row with no fiscal dates is treated as
		/// calendar-based. One empty date, or a date that does not parse, returns false.
		/// </summary>
		public bool EsercizioSolare
		{
			get
			{
				if (this.PrimoGiornoEsecizio.Length > 0 && this.UltimoGiornoEsecizio.Length > 0 && CommonFunction.IsDate(this.PrimoGiornoEsecizio) && CommonFunction.IsDate(this.UltimoGiornoEsecizio))
					if (GbUtils.Utils.ToDateTime(this.PrimoGiornoEsecizio).Year == GbUtils.Utils.ToDateTime(this.UltimoGiornoEsecizio).Year)
						return true;

				// Reached when the dates are in different years, are only partly filled, or do not
				// parse. Only the case where both are empty returns true.
				if (this.PrimoGiornoEsecizio.Length == 0 && this.UltimoGiornoEsecizio.Length == 0)
					return true;
				else
					return false;
			}
		}


		/// <summary>
		/// Longer than a year only when the last day is exactly "31/12/" + Anno and the start
		/// month is 12 or more calendar months earlier.
		/// </summary>
		public bool EsercizioUltrannuale
		{
			get
			{
				if (this.PrimoGiornoEsecizio.Length > 0 && this.UltimoGiornoEsecizio.Length > 0)
				{
					// This is an ordinal string comparison, so the same day written with a
					// different format or padding does not match, and the method returns false.
					if (this.UltimoGiornoEsecizio == ("31/12/" + this.Anno))
					{
						// These two lines parse with Convert.ToDateTime and the current culture,
						// while the other checks use GbUtils.Utils.ToDateTime. A date that does
						// not parse throws here, because there is no IsDate guard.
						DateTime dateDal = Convert.ToDateTime(this.PrimoGiornoEsecizio);
						DateTime dateAl = Convert.ToDateTime(this.UltimoGiornoEsecizio);
						// Counts whole months from month to month and ignores the days. Example: a
						// start in month 7 of Anno-1 and an end of 31/12/Anno gives 12 - 7 + 12*1
						// = 17, which is more than 12. A start in month 1 of Anno-1 gives 23. A
						// start in month 1 of Anno gives 11, which is not.
						if ((dateAl.Month - dateDal.Month + 12 * (dateAl.Year - dateDal.Year)) >= 12)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		/// <summary>
		/// Does not check the lengths, so an empty string fails IsDate and the result is false
		/// rather than an exception.
		/// </summary>
		public bool IsEsercizioInfrannuale
		{
			get
			{
				if (CommonFunction.IsDate(this.PrimoGiornoEsecizio) && CommonFunction.IsDate(this.UltimoGiornoEsecizio))
				{
					DateTime dtDa = GbUtils.Utils.ToDateTime(this.PrimoGiornoEsecizio);
					DateTime dtA = GbUtils.Utils.ToDateTime(this.UltimoGiornoEsecizio);

					if (dtDa.Year != dtA.Year)
					{
						return true;
					}
				}
				return false;
			}
		}

		#region Common
		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà di default
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int),true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("UltimoGiornoEsecizio", "DataAl", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("PrimoGiornoEsecizio", "DataDal", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Mese", "Mese", typeof(int), true),
		    new Evo.Core.Data.Mapping.PropertyColumnMapping("SoloDaInput", "SoloDaInput", typeof(bool), true)
        };

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà di Aggiornamento
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] SetMappings = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("UltimoGiornoEsecizio", "DataAl", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("PrimoGiornoEsecizio", "DataDal", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Mese", "Mese", typeof(int), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("SoloDaInput", "SoloDaInput", typeof(bool), true)
        };

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà di Eliminazione
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int),true),
			new Evo.Core.Data.Mapping.PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new Evo.Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
        };

		/// <summary>
		/// Mappatura colonne e proprietà usate nel where
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsWhere = new[]
		{
			new Evo.Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int),true),
			new Evo.Core.Data.Mapping.PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new Evo.Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
		};
		#endregion
	}

	/// <summary>
	/// Carries the list of AppDitte rows to write for CodiceDitta. It can also ask for one row to
	/// be removed, identified by DeleteIdApp and DeleteAnnoApp.
	/// </summary>
	public class RequestInsertUpdateAppDitte
	{
		public string CodiceDitta;
		public System.Collections.Generic.List<AppDitte> ListaAppDitta;

		/// <summary>
		/// Determina se eliminare o meno una riga in AppDitte con IdApp pari a quella di DeleteIdApp e anno pari a DeleteAnnoApp
		/// </summary>
		public bool DeleteApplicazioneInTabella;

		/// <summary>
		/// Parametri che restituiscono la PK della tabella nel caso si elimini una riga dalla stessa
		/// </summary>
		public int DeleteIdApp = -1;
		/// <summary>
		/// -1 is the default for both key values and is left as is when no row is removed.
		/// </summary>
		public int DeleteAnnoApp = -1;
    }
}
