using System;
using GalmeTor.Evo.Common.Model.ModelUtils;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Tabella di appoggio per idp di nevo conservazione dei processi di SalvaAmbiente e CreaAmbiente
    /// Entità
    /// </summary>
    [Serializable()]
    public class Conservazione_CreazioneAmbiente 
    {
        #region Proprietà dell'entità (colonne tabella)
        /// <summary>
        /// The key of the record. It is the only column used in MappingsWhereId. MappingsSet also
        /// includes it, so an update writes the key column back along with the other values.
        /// </summary>
        public string Chiave { get; set; }

        /// <summary>
        /// Marked [Serializable] so instances can be serialized, including DateTime values such as
        /// this one.
        /// </summary>
        public DateTime DataSalvataggio { get; set; }

        /// <summary>
        /// Tipo is stored as free text with no validation.
        /// </summary>
        public string Tipo { get; set; }

        public string Username { get; set; }
        #endregion

        #region Common
        #region Mappings
        /// <summary>
        /// Proprietà statica:
        /// Mappatura colonne e proprietà di default
        /// </summary>
        public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Chiave","Chiave",typeof(string), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("DataSalvataggio","DataSalvataggio",typeof(DateTime), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("Tipo","Tipo", typeof(string), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("Username","Username",typeof(string), true)
        };

        /// <summary>
        /// Proprietà statica:
        /// Mappatura colonne e proprietà usate nel where sulla tabella (clausola set)
        /// </summary>
        public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Chiave", "Chiave", typeof(string))
        };

		/// <summary>
		/// Proprietà statica:
		/// Mappatura colonne e proprietà usate nel set
		/// </summary>
		public static readonly Evo.Core.Data.Mapping.PropertyColumnMapping[] MappingsSet = new[]
        {
            new Evo.Core.Data.Mapping.PropertyColumnMapping("Chiave","Chiave",typeof(string), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("DataSalvataggio","DataSalvataggio",typeof(DateTime), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("Tipo","Tipo", typeof(string), true),
	        new Evo.Core.Data.Mapping.PropertyColumnMapping("Username","Username",typeof(string), true)
        };
        #endregion
        #endregion
    }
}
