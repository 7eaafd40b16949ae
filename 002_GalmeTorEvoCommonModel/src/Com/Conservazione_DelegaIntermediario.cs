/*
 * Tracks one intermediary's delegation for a year, identified by IdIntermediario and Anno, through
 * three steps: saving, creating the filled-in delegation, and sending it. Each step keeps its own
 * user and date, and the later two also keep a stato. The DateTime properties swap
 * DateTime.MinValue for 1900-01-01 on read and write that substitute into their backing field, as
 * in Conservazione_DatiConservazione. Static mapping arrays pair each property with a column of
 * the same name, and the identifying array holds the key pair.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	[Serializable]
    public class Conservazione_DelegaIntermediario
    {
		public int IdIntermediario { get; set; }
		public int Anno { get; set; }
		public string PercorsoSalvataggioDelega { get; set; }
		public string Username { get; set; }
		/// <summary>
		/// Backing field, DateTime.MinValue on a new instance until it is assigned or first read.
		/// </summary>
		DateTime _dataSalvataggio;
		/// <summary>
		/// A new object reads back 1900-01-01 here and from then on holds that value in
		/// _dataSalvataggio, while the matching property of Conservazione_DelegaCedente would
		/// return DateTime.MinValue.
		/// </summary>
		public DateTime DataSalvataggio
		{ get { return _dataSalvataggio = _dataSalvataggio == DateTime.MinValue ? new DateTime(1900, 1, 1) : _dataSalvataggio; }
		  set { _dataSalvataggio = value; }
		}
		/// <summary>
		/// The creation step has its own percorso, separate from PercorsoSalvataggioDelega, and
		/// both are mapped as columns.
		/// </summary>
		public int CreazioneDelegaCompilataStato { get; set; }
		public string CreazioneDelegaCompilataUser { get; set; }
		public string CreazioneDelegaCompilataPercorso { get; set; }
		/// <summary>
		/// Backing field for the creation date of the filled-in delegation.
		/// </summary>
		DateTime _creazioneDelegaCompilataData;
		/// <summary>
		/// An unset creation date reads as 1900-01-01 and stays stored as that.
		/// </summary>
		public DateTime CreazioneDelegaCompilataData
		{ get { return _creazioneDelegaCompilataData = _creazioneDelegaCompilataData == DateTime.MinValue ? new DateTime(1900, 1, 1) : _creazioneDelegaCompilataData; }
		  set { _creazioneDelegaCompilataData = value; }
		}
		/// <summary>
		/// The sending step keeps a stato, user and date but no percorso of its own.
		/// </summary>
		public int InvioDelegaStato { get; set; }
		public string InvioDelegaUser { get; set; }
		DateTime _invioDelegaData;
		/// <summary>
		/// Same substitution: DateTime.MinValue is returned and stored as 1900-01-01.
		/// </summary>
		public DateTime InvioDelegaData
		{ get { return _invioDelegaData = _invioDelegaData == DateTime.MinValue ? new DateTime(1900, 1, 1) : _invioDelegaData; }
		  set { _invioDelegaData = value; }
		}

		#region Lista Mapping

		/// <summary>
		/// String columns use the overload with a leading true here, as in
		/// Conservazione_DatiConservazione.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("IdIntermediario", "IdIntermediario", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping(true, "PercorsoSalvataggioDelega", "PercorsoSalvataggioDelega", typeof(string), true),
			new PropertyColumnMapping(true, "Username", "Username", typeof(string), true),
			new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(DateTime), true),
			new PropertyColumnMapping("CreazioneDelegaCompilataStato", "CreazioneDelegaCompilataStato", typeof(int), true),
			new PropertyColumnMapping(true, "CreazioneDelegaCompilataUser", "CreazioneDelegaCompilataUser", typeof(string), true),
			new PropertyColumnMapping(true, "CreazioneDelegaCompilataPercorso", "CreazioneDelegaCompilataPercorso", typeof(string), true),
			new PropertyColumnMapping("CreazioneDelegaCompilataData", "CreazioneDelegaCompilataData", typeof(DateTime), true),
			new PropertyColumnMapping("InvioDelegaStato", "InvioDelegaStato", typeof(int), true),
			new PropertyColumnMapping(true, "InvioDelegaUser", "InvioDelegaUser", typeof(string), true),
			new PropertyColumnMapping("InvioDelegaData", "InvioDelegaData", typeof(DateTime), true),
		}; 

		/// <summary>
		/// IdIntermediario and Anno together identify a row; these entries omit the trailing
		/// boolean passed in the other two arrays.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("IdIntermediario", "IdIntermediario", typeof(int)),
			new PropertyColumnMapping("Anno", "Anno", typeof(int)),
		};

		/// <summary>
		/// Same entries in the same order as DefaultMappings, held as a separate array that must be
		/// changed together with it.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("IdIntermediario", "IdIntermediario", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping(true, "PercorsoSalvataggioDelega", "PercorsoSalvataggioDelega", typeof(string), true),
			new PropertyColumnMapping(true, "Username", "Username", typeof(string), true),
			new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(DateTime), true),
			new PropertyColumnMapping("CreazioneDelegaCompilataStato", "CreazioneDelegaCompilataStato", typeof(int), true),
			new PropertyColumnMapping(true, "CreazioneDelegaCompilataUser", "CreazioneDelegaCompilataUser", typeof(string), true),
			new PropertyColumnMapping(true, "CreazioneDelegaCompilataPercorso", "CreazioneDelegaCompilataPercorso", typeof(string), true),
			new PropertyColumnMapping("CreazioneDelegaCompilataData", "CreazioneDelegaCompilataData", typeof(DateTime), true),
			new PropertyColumnMapping("InvioDelegaStato", "InvioDelegaStato", typeof(int), true),
			new PropertyColumnMapping(true, "InvioDelegaUser", "InvioDelegaUser", typeof(string), true),
			new PropertyColumnMapping("InvioDelegaData", "InvioDelegaData", typeof(DateTime), true),
		}; 
		
		#endregion
	}
}
