/*
 * Holds one generic information row, a type and description pair tied to Anno, Periodo,
 * ProgressivoInvio and Sorgente. Static PropertyColumnMapping arrays beside it name the columns
 * for the full row, for deletion, for updating ProgressivoInvio and for matching by it. The
 * constructor gives every string field an empty value, so a fresh instance carries no null
 * strings.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
	public class FC_FatturaCorrispettivoDatoGenerico
	{
		/// <summary>
		/// The chained assignment runs right to left, writing string.Empty to
		/// InformazioneDescrizione, InformazioneTipo, UserNameCreazione and UserNameModifica. The
		/// DateTime and int fields keep their language defaults.
		/// </summary>
		public FC_FatturaCorrispettivoDatoGenerico()
		{
			this.UserNameModifica = this.UserNameCreazione = this.InformazioneTipo = this.InformazioneDescrizione = string.Empty;
		}

		public int Anno { get; set; }

		public DateTime DataCreazione { get; set; }

		public DateTime DataModifica { get; set; }

		public int Id { get; set; }

		public string InformazioneDescrizione { get; set; }

		public string InformazioneTipo { get; set; }

		public int Periodo { get; set; }

		public int ProgressivoInvio { get; set; }

		public string UserNameCreazione { get; set; }

		public string UserNameModifica { get; set; }

		public int Sorgente { get; set; }

		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("InformazioneDescrizione", "InformazioneDescrizione", typeof(string), true),
			new PropertyColumnMapping("InformazioneTipo", "InformazioneTipo", typeof(string), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] 
		{ 
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Unlike the FC_Fattura array of the same name, this one has no Nomenclatura column, so
		/// ProgressivoInvio is written on its own with the modification pair.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsProgressivoInvio = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true)
		};

		public static readonly PropertyColumnMapping[] WhereProgressivoInvioMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Adds Anno and Periodo to the ProgressivoInvio and Sorgente key, narrowing rows that
		/// share a ProgressivoInvio down to one period.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereProgressivoInvioAndPeriodoMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Has the same columns in the same order as WhereProgressivoInvioMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereProgressivoInvioOnlyMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};
	}
}
