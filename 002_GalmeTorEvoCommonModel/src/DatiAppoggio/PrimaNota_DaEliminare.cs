using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
	/// <summary>
	/// Has a single property, Progr1, which is the only column in every mapping array, so the
	/// delete and the where clause both match on that one value.
	/// </summary>
	[Serializable]
	public class PrimaNota_DaEliminare
	{
		#region Properties

    
    /// <summary>
    /// Held as double, like OldProgr1 on the other journal classes; an equality match on it only
    /// finds the row when the stored value is exactly the same number.
    /// </summary>
    public double Progr1 { get; set; }


		#endregion

		#region Default Mappings

		/// <summary>
		/// Tutte le colonne a prescindere dalla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{					
			   

            new PropertyColumnMapping(true, "Progr1", "Progr1", typeof(double), true)  

		};
		#endregion

    #region Delete Mappings

		/// <summary>
		/// Colonne utilizzate per l'eliminazione in base alla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("Progr1", "Progr1", typeof(double), true)

		};
    #endregion

    #region Mappings Id

		/// <summary>
		/// Colonne utilizzate nelle funzioni con where clause in base alla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping( "Progr1", "Progr1", typeof(double), true)
		};
		#endregion
		#region Set Mappings

		/// <summary>
		/// Tutte le coclonne a prescindere dalla chiave primaria, da utilizzare per update e set parziali
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping(true, "Progr1", "Progr1", typeof(double), true)

		};
		#endregion
    }
}
