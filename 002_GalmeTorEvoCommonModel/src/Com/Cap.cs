//--------------------------------------------------------------------------
// Cap.cs - Entità Cap N-Evolution
//--------------------------------------------------------------------------
using System;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// A postal-code row linked to CodCat. Id is the key: it is the only column in DeleteMappings
    /// and MappingsWhereId. Id is absent from MappingsSet, so an update never changes it. Only Id
    /// is mapped without the trailing true flag in DefaultMappings. Id and IdGb are Int16, which
    /// limits them to 32767, although the delete and where mappings declare Id as int.
    /// MappingsWhereCodCat filters all rows of one CodCat, so it can match many rows. The CapCitta
    /// property maps to the Cap column, because C# does not allow a member to share its class name.
    /// </summary>
    public class Cap
    {

        /// <summary>
        /// Valore del campo CodCat e della tabella Cap
        /// </summary>
        public string CodCat { get; set; }

        /// <summary>
        /// Valore del campo Cap e della tabella Cap
        /// </summary>
        public string CapCitta { get; set; }

        /// <summary>
        /// Valore del campo IdGb e della tabella Cap
        /// </summary>
        public Int16 IdGb { get; set; }

        /// <summary>
        /// Valore del campo Id e della tabella Cap
        /// </summary>
        public Int16 Id { get; set; }

        #region Common
        /// <summary>
        /// Proprietà statica:
        /// Mappatura colonne e proprietà default
        /// </summary>
        public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("CodCat", "CodCat", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("CapCitta", "Cap", typeof(string), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("IdGb", "IdGb", typeof(Int16), true),
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(Int16))
        };

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà di eliminazione
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new[]
		{
			new Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(int))
		};

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà usate nel where sulla tabella (clausola set)
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereId = new[]
		{
			new Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(int))
		};

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà usate nel where sulla tabella (clausola set)
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereCodCat = new[]
		{
			new Evo.Core.Data.Mapping.PropertyColumnMapping("CodCat", "CodCat", typeof(string))
		};

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà usate nel set
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsSet = new[]
        {
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("CodCat", "CodCat", typeof(string), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("CapCitta", "Cap", typeof(string), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("IdGb", "IdGb", typeof(Int16), true)
        };
		#endregion
	}
}
