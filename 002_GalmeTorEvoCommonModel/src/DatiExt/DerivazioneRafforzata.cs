/*
 * Holds Anno, the int values MicroImprese and DatiVerificati, UtenteVerifica and DataVerifica, and
 * lists all five properties in DefaultMappings with identical column names.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class DerivazioneRafforzata
	{
		public int Anno { get; set; }
		public int MicroImprese { get; set; }
		public int DatiVerificati { get; set; }
		public string UtenteVerifica { get; set; }
		public DateTime DataVerifica { get; set; }

		static public readonly PropertyColumnMapping[] DefaultMappings =
			{
				new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
				, new PropertyColumnMapping("MicroImprese", "MicroImprese", typeof(int), true)
				, new PropertyColumnMapping("DatiVerificati", "DatiVerificati", typeof(int), true)
				, new PropertyColumnMapping("UtenteVerifica", "UtenteVerifica", typeof(string), true)
				, new PropertyColumnMapping("DataVerifica", "DataVerifica", typeof(DateTime), true)
			};
		/// <summary>
		/// A one-entry array naming only Anno, the same entry DefaultMappings starts with.
		/// </summary>
		static public readonly PropertyColumnMapping[] MappingsAnno = {new PropertyColumnMapping("Anno", "Anno", typeof (int), true) };

	}
}
