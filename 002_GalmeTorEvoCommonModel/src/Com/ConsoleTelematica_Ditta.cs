/*
 * Holds one ditta row as serializable auto-properties, offers a nested set of single-letter string
 * codes, and defines two column mappings over the properties. DefaultMappings covers every
 * property with same-named columns and matching types, while DeleteIdTelematicoMappings holds just
 * the IdTelematico entry, so code given that array works on that one column alone. Keep both
 * arrays in step with the properties whenever any of them is renamed, retyped, added or removed.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	/// <summary>
	/// [Serializable] lets formatters that need the attribute serialize instances; every property
	/// type here is a primitive or string, so none of them blocks it.
	/// </summary>
	[Serializable]
	public  class ConsoleTelematica_Ditta
	{
		#region members field
        public string CFIntermediario { get; set; }        
        public string CodiceDitta { get; set; }        
        public long Id { get; set; }        
        public long IdTelematico { get; set; }        
        public double ImportoF24 { get; set; }        
        public string ModF24Esito { get; set; }        
        public string ModF24Progressivo { get; set; }        
        public string PagineRicevuta { get; set; }        
        public long Periodo { get; set; }        
        public long ProgressivoCorrettivaIntegrativa { get; set; }        
        public long SubMod { get; set; }        
        public string TipoTelematico { get; set; }        
        /// <summary>
        /// Declared int, not long like the other whole numbers, and mapped as int, so the column
        /// value must fit in 32 bits.
        /// </summary>
        public int VersioneDemo { get; set; }        
		#endregion // member fields


        #region Tipologie enum like

        /// <summary>
        /// Read-only properties rather than const fields, so these codes cannot appear as switch
        /// case labels or attribute arguments; compare them with string equality instead.
        /// </summary>
        public static class TipologiaTelematico
        {
            public static string Normale { get { return "N"; } }
            public static string Correttiva { get { return "C"; } }
            public static string Integrativa { get { return "I"; } }
            public static string Annullamento { get { return "A"; } }
            public static string Sostitutiva { get { return "S"; } }
            public static string Ordinaria { get { return "O"; } }
            public static string Rettifica { get { return "R"; } }
        }

        #endregion

        #region mapping definition
        // columns mapping definition
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
new PropertyColumnMapping("CFIntermediario", "CFIntermediario", typeof(string), true),
new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string), true),
new PropertyColumnMapping("Id", "Id", typeof(long), true),
new PropertyColumnMapping("IdTelematico", "IdTelematico", typeof(long), true),
new PropertyColumnMapping("ImportoF24", "ImportoF24", typeof(double), true),
new PropertyColumnMapping("ModF24Esito", "ModF24Esito", typeof(string), true),
new PropertyColumnMapping("ModF24Progressivo", "ModF24Progressivo", typeof(string), true),
new PropertyColumnMapping("PagineRicevuta", "PagineRicevuta", typeof(string), true),
new PropertyColumnMapping("Periodo", "Periodo", typeof(long), true),
new PropertyColumnMapping("ProgressivoCorrettivaIntegrativa", "ProgressivoCorrettivaIntegrativa", typeof(long), true),
new PropertyColumnMapping("SubMod", "SubMod", typeof(long), true),
new PropertyColumnMapping("TipoTelematico", "TipoTelematico", typeof(string), true),
new PropertyColumnMapping("VersioneDemo", "VersioneDemo", typeof(int), true),
        };


        /// <summary>
        /// Single-entry subset of DefaultMappings that reuses the same IdTelematico definition.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteIdTelematicoMappings = new PropertyColumnMapping[]
{
new PropertyColumnMapping("IdTelematico", "IdTelematico", typeof(long), true),
};

        #endregion // mapping definition
    }
}
