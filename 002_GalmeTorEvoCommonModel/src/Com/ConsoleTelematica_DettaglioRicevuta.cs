/*
 * Carries one receipt-detail record as plain auto-properties with no behaviour, and describes its
 * persistence shape in the static DefaultMappings array. Each mapping entry pairs a property with
 * a column of identical name, repeats the property's CLR type and passes true as the last argument
 * for every entry. Properties and mappings must stay in step: renaming, retyping, adding or
 * removing a property needs the matching entry changed too, since the array is the only link
 * between them shown here.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	/// <summary>
	/// Not marked [Serializable], unlike ConsoleTelematica_Ditta, so serializers that require that
	/// attribute, such as BinaryFormatter, reject instances of this class.
	/// </summary>
	public  class ConsoleTelematica_DettaglioRicevuta
	{
		#region members field
        /// <summary>
        /// Non-nullable long, so an unset instance reports 0 rather than null; the mapping declares
        /// long for this and every other long property.
        /// </summary>
        public long IdRicevuta { get; set; }        
        public long IdTelematico { get; set; }        
        /// <summary>
        /// DateTime is a value type, so a record with no date assigned carries DateTime.MinValue;
        /// the same holds for ScaricoRicevutaData.
        /// </summary>
        public System.DateTime RicevutaData { get; set; }        
        /// <summary>
        /// String properties start as null, not empty, until assigned.
        /// </summary>
        public string RicevutaPercorsoFile { get; set; }        
        public string RicevutaPercorsoFileLog { get; set; }        
        public string RicevutaPercorsoFilePdf { get; set; }        
        /// <summary>
        /// Stored as a raw long; no set of allowed values is defined in this class.
        /// </summary>
        public long RicevutaStato { get; set; }        
        public string RicevutaUtente { get; set; }        
        /// <summary>
        /// Together with ScaricoRicevutaScartati and ScaricoRicevutaTotali these are independent
        /// longs; nothing here enforces any relation among the three.
        /// </summary>
        public long ScaricoRicevutaAcquisiti { get; set; }        
        public System.DateTime ScaricoRicevutaData { get; set; }        
        public string ScaricoRicevutaIncaricato { get; set; }        
        public string ScaricoRicevutaInviante { get; set; }        
        public string ScaricoRicevutaMotivoScarto { get; set; }        
        public string ScaricoRicevutaNomeFile { get; set; }        
        public string ScaricoRicevutaPercorsoFile { get; set; }        
        public long ScaricoRicevutaScartati { get; set; }        
        public long ScaricoRicevutaStato { get; set; }        
        public string ScaricoRicevutaStatoFile { get; set; }        
        public string ScaricoRicevutaTipoDocumento { get; set; }        
        public long ScaricoRicevutaTotali { get; set; }        
        public string ScaricoRicevutaUtente { get; set; }        
		#endregion // member fields


		#region mapping definition
		// columns mapping definition
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
new PropertyColumnMapping("IdRicevuta", "IdRicevuta", typeof(long), true),
new PropertyColumnMapping("IdTelematico", "IdTelematico", typeof(long), true),
new PropertyColumnMapping("RicevutaData", "RicevutaData", typeof(System.DateTime), true),
new PropertyColumnMapping("RicevutaPercorsoFile", "RicevutaPercorsoFile", typeof(string), true),
new PropertyColumnMapping("RicevutaPercorsoFileLog", "RicevutaPercorsoFileLog", typeof(string), true),
new PropertyColumnMapping("RicevutaPercorsoFilePdf", "RicevutaPercorsoFilePdf", typeof(string), true),
new PropertyColumnMapping("RicevutaStato", "RicevutaStato", typeof(long), true),
new PropertyColumnMapping("RicevutaUtente", "RicevutaUtente", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaAcquisiti", "ScaricoRicevutaAcquisiti", typeof(long), true),
new PropertyColumnMapping("ScaricoRicevutaData", "ScaricoRicevutaData", typeof(System.DateTime), true),
new PropertyColumnMapping("ScaricoRicevutaIncaricato", "ScaricoRicevutaIncaricato", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaInviante", "ScaricoRicevutaInviante", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaMotivoScarto", "ScaricoRicevutaMotivoScarto", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaNomeFile", "ScaricoRicevutaNomeFile", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaPercorsoFile", "ScaricoRicevutaPercorsoFile", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaScartati", "ScaricoRicevutaScartati", typeof(long), true),
new PropertyColumnMapping("ScaricoRicevutaStato", "ScaricoRicevutaStato", typeof(long), true),
new PropertyColumnMapping("ScaricoRicevutaStatoFile", "ScaricoRicevutaStatoFile", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaTipoDocumento", "ScaricoRicevutaTipoDocumento", typeof(string), true),
new PropertyColumnMapping("ScaricoRicevutaTotali", "ScaricoRicevutaTotali", typeof(long), true),
new PropertyColumnMapping("ScaricoRicevutaUtente", "ScaricoRicevutaUtente", typeof(string), true),
		};
	

		#endregion // mapping definition
	}
}
