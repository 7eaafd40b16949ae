/*
 * Holds one record that follows a document and its receipt through selection, sending to
 * conservation and the conservation outcome, together with static PropertyColumnMapping tables
 * that pair each property with a column. Identity and classification values (Id, Anno, CodDitta,
 * TipoFile) sit beside parallel groups of stato, user, date and percorso values, one group for the
 * document and one for the receipt. Every DateTime property with an explicit body returns
 * 1900-01-01 in place of DateTime.MinValue and stores that substitute in its backing store while
 * reading. Each mapping entry names a property, a column of the same name and a type.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	/// <summary>
	/// Serializable makes the runtime capture every instance field, the date backing stores
	/// included, so a record serialized before its dates are read carries DateTime.MinValue there,
	/// while one serialized after a read carries 1900-01-01.
	/// </summary>
	[Serializable]
    public class Conservazione_DatiConservazione
    {
		/// <summary>
		/// Id is the only column listed in MappingsWhereId, so it is the value that picks out a
		/// single record in that mapping set.
		/// </summary>
		public long Id { get; set; }
		public int Anno { get; set; }
		public string CodDitta { get; set; }
		public string TipoFile { get; set; }
		public int InserimentoDaInput { get; set; }
		public long IdConsoleTelematica { get; set; }
		public string DocumentoNome { get; set; }
		/// <summary>
		/// DocumentoData is text, not a DateTime, and is mapped as typeof(string), so the
		/// 1900-01-01 substitution used by the date properties does not apply to it.
		/// </summary>
		public string DocumentoData { get; set; }
		public string DocumentoNumero { get; set; }
		public string DocumentoDescrizione { get; set; }
		public string DocumentoPercorsoFile { get; set; }
		public string DocumentoTipo { get; set; }
		public string DocumentoPeriodo { get; set; }
		public string SelezioneDocumentoPercorso { get; set; }
		public int SelezioneDocumentoStato { get; set; }
		public string SelezioneDocumentoUser { get; set; }
		/// <summary>
		/// Backing field for SelezioneDocumentoData; on a new instance it holds DateTime.MinValue
		/// until it is assigned or first read.
		/// </summary>
		DateTime _selezioneDocumentoData;
		/// <summary>
		/// The getter both tests and assigns. On a fresh object the field is DateTime.MinValue, so
		/// the first read returns new DateTime(1900, 1, 1) and also writes it into the field, and
		/// later reads find 1900-01-01 and return it unchanged. Callers therefore never see
		/// DateTime.MinValue from this property.
		/// </summary>
		public DateTime SelezioneDocumentoData
		{ get { return _selezioneDocumentoData = _selezioneDocumentoData == DateTime.MinValue ? new DateTime(1900, 1, 1) : _selezioneDocumentoData; }
		  // The setter stores any value as given, DateTime.MinValue included; the substitution
		  // happens only on the next get, which turns a stored DateTime.MinValue back into
		  // 1900-01-01.
		  set { _selezioneDocumentoData = value; }
		}
		public string SelezioneRicevutaPercorso { get; set; }
		public int SelezioneRicevutaStato { get; set; }
		public string SelezioneRicevutaUser { get; set; }
		/// <summary>
		/// Backing field for the receipt selection date, DateTime.MinValue until assigned or first
		/// read.
		/// </summary>
		DateTime _selezioneRicevutaData;
		/// <summary>
		/// Same read-time substitution as SelezioneDocumentoData: a stored DateTime.MinValue comes
		/// back as 1900-01-01 and is written into the field.
		/// </summary>
		public DateTime SelezioneRicevutaData
		{ get { return _selezioneRicevutaData = _selezioneRicevutaData == DateTime.MinValue ? new DateTime(1900, 1, 1) : _selezioneRicevutaData; }
		  set { _selezioneRicevutaData = value; }
		}
		public int InvioDocumentoConservazioneStato { get; set; }
		public string InvioDocumentoConservazioneUser { get; set; }
		/// <summary>
		/// Backing field for the date the document was sent to conservation.
		/// </summary>
		DateTime _invioDocumentoConservazioneData;
		/// <summary>
		/// Reading while the field is still DateTime.MinValue returns 1900-01-01 and leaves
		/// 1900-01-01 stored.
		/// </summary>
		public DateTime InvioDocumentoConservazioneData
		{ get { return _invioDocumentoConservazioneData = _invioDocumentoConservazioneData == DateTime.MinValue ? new DateTime(1900, 1, 1) : _invioDocumentoConservazioneData; }
		  set { _invioDocumentoConservazioneData = value; }
		}
		public int InvioRicevutaConservazioneStato { get; set; }
		public string InvioRicevutaConservazioneUser { get; set; }
		/// <summary>
		/// Backing field for the date the receipt was sent to conservation.
		/// </summary>
		DateTime _invioRicevutaConservazioneData;
		/// <summary>
		/// Same substitution pattern: an unset value reads as 1900-01-01 and is stored as that from
		/// then on.
		/// </summary>
		public DateTime InvioRicevutaConservazioneData
		{ get { return _invioRicevutaConservazioneData = _invioRicevutaConservazioneData == DateTime.MinValue ? new DateTime(1900, 1, 1) : _invioRicevutaConservazioneData; }
		  set { _invioRicevutaConservazioneData = value; }
		}
		
		#region Documento Stato Conservazione

		/// <summary>
		/// The conservation status of the document is kept as text, unlike the int Stato values of
		/// the selection and sending steps.
		/// </summary>
		public String DocumentoStatoConservazione { get; set; }

		/// <summary>
		/// Declared as a private auto-property, not a plain field, yet it serves only as storage
		/// for DocumentoDataRicezione; its hidden backing field is what serialization captures.
		/// </summary>
		DateTime _documentoDataRicezione { get; set; }
		public DateTime DocumentoDataRicezione
		{
			// Reading returns 1900-01-01 when the store still holds DateTime.MinValue, and assigns
			// that value back through the private auto-property.
			get { return _documentoDataRicezione = _documentoDataRicezione == DateTime.MinValue ? new DateTime(1900, 1, 1) : _documentoDataRicezione; }
			set { _documentoDataRicezione = value; }
		}

		/// <summary>
		/// Private auto-property used only as the store behind DocumentoDataVersamento.
		/// </summary>
		DateTime _documentoDataVersamento { get; set; }
		public DateTime DocumentoDataVersamento
		{
			// Same substitution: DateTime.MinValue is read and stored as 1900-01-01.
			get { return _documentoDataVersamento = _documentoDataVersamento == DateTime.MinValue ? new DateTime(1900, 1, 1) : _documentoDataVersamento; }
			set { _documentoDataVersamento = value; }
		}

		/// <summary>
		/// Private auto-property used only as the store behind DocumentoDataConservazione.
		/// </summary>
		DateTime _documentoDataConservazione { get; set; }
		public DateTime DocumentoDataConservazione
		{
			// A store still at DateTime.MinValue is read and stored as 1900-01-01.
			get { return _documentoDataConservazione = _documentoDataConservazione == DateTime.MinValue ? new DateTime(1900, 1, 1) : _documentoDataConservazione; }
			set { _documentoDataConservazione = value; }
		}

		/// <summary>
		/// Private auto-property used only as the store behind DocumentoDataScarto.
		/// </summary>
		DateTime _documentoDataScarto { get; set; }
		public DateTime DocumentoDataScarto
		{
			// A document with no rejection date set reads 1900-01-01 here, not DateTime.MinValue.
			get { return _documentoDataScarto = _documentoDataScarto == DateTime.MinValue ? new DateTime(1900, 1, 1) : _documentoDataScarto; }
			set { _documentoDataScarto = value; }
		}

		/// <summary>
		/// Free-text rejection reason paired with DocumentoDataScarto.
		/// </summary>
		public String DocumentoMotivoScarto { get; set; }
		
		#endregion
		#region Ricevuta Stato Conservazione

		/// <summary>
		/// The receipt block mirrors the document block member for member, with its own text
		/// status, four dates and rejection reason.
		/// </summary>
		public String RicevutaStatoConservazione { get; set; }

		/// <summary>
		/// Private auto-property used only as the store behind RicevutaDataRicezione.
		/// </summary>
		DateTime _ricevutaDataRicezione { get; set; }
		public DateTime RicevutaDataRicezione
		{
			// A store still at DateTime.MinValue is returned and stored as 1900-01-01.
			get { return _ricevutaDataRicezione = _ricevutaDataRicezione == DateTime.MinValue ? new DateTime(1900, 1, 1) : _ricevutaDataRicezione; }
			set { _ricevutaDataRicezione = value; }
		}

		/// <summary>
		/// Private auto-property used only as the store behind RicevutaDataVersamento.
		/// </summary>
		DateTime _ricevutaDataVersamento { get; set; }
		public DateTime RicevutaDataVersamento
		{
			// Same read-time substitution of DateTime.MinValue with 1900-01-01.
			get { return _ricevutaDataVersamento = _ricevutaDataVersamento == DateTime.MinValue ? new DateTime(1900, 1, 1) : _ricevutaDataVersamento; }
			set { _ricevutaDataVersamento = value; }
		}

		/// <summary>
		/// Private auto-property used only as the store behind RicevutaDataConservazione.
		/// </summary>
		DateTime _ricevutaDataConservazione { get; set; }
		public DateTime RicevutaDataConservazione
		{
			// Same read-time substitution of DateTime.MinValue with 1900-01-01.
			get { return _ricevutaDataConservazione = _ricevutaDataConservazione == DateTime.MinValue ? new DateTime(1900, 1, 1) : _ricevutaDataConservazione; }
			set { _ricevutaDataConservazione = value; }
		}

		/// <summary>
		/// Private auto-property used only as the store behind RicevutaDataScarto.
		/// </summary>
		DateTime _ricevutaDataScarto { get; set; }
		public DateTime RicevutaDataScarto
		{
			// A receipt with no rejection date reads 1900-01-01 here.
			get { return _ricevutaDataScarto = _ricevutaDataScarto == DateTime.MinValue ? new DateTime(1900, 1, 1) : _ricevutaDataScarto; }
			set { _ricevutaDataScarto = value; }
		}

		public String RicevutaMotivoScarto { get; set; }
		
		#endregion

		/// <summary>
		/// Although declared after the regions, this property is mapped, and it sits fifth in both
		/// mapping arrays, right after TipoFile.
		/// </summary>
		public string TipoFatturaElettronica { get; set; }
		/// <summary>
		/// PathDocumentoNonFirmato, DocumentoTipoInvio and DocumentoTipoDescrizione have no entry
		/// in any mapping array of this class.
		/// </summary>
		public string PathDocumentoNonFirmato { get; set; }
		public string DocumentoTipoInvio { get; set; }
		public string DocumentoTipoDescrizione { get; set; }
		
		#region Lista Mapping

		/// <summary>
		/// Holds the single entry Id, written without the trailing boolean argument that every
		/// entry of DefaultMappings and MappingsSet passes.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int))
		};

		/// <summary>
		/// Every entry maps a property to a column of the same name. String columns use the
		/// overload with a leading true, while int and DateTime columns use the one without it. A
		/// new property is not covered until an entry is added here and also to MappingsSet, since
		/// the two arrays are separate copies.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping(true, "TipoFile", "TipoFile", typeof(string), true),
			new PropertyColumnMapping(true, "TipoFatturaElettronica", "TipoFatturaElettronica", typeof(string), true),
			new PropertyColumnMapping("InserimentoDaInput", "InserimentoDaInput", typeof(int), true),
			new PropertyColumnMapping("IdConsoleTelematica", "IdConsoleTelematica", typeof(int), true),
			new PropertyColumnMapping(true, "DocumentoNome", "DocumentoNome", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoData", "DocumentoData", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoDescrizione", "DocumentoDescrizione", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoNumero", "DocumentoNumero", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoPercorsoFile", "DocumentoPercorsoFile", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoTipo", "DocumentoTipo", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoPeriodo", "DocumentoPeriodo", typeof(string), true),
			new PropertyColumnMapping(true, "SelezioneDocumentoPercorso", "SelezioneDocumentoPercorso", typeof(string), true),
			new PropertyColumnMapping("SelezioneDocumentoStato", "SelezioneDocumentoStato", typeof(int), true),
			new PropertyColumnMapping(true, "SelezioneDocumentoUser", "SelezioneDocumentoUser", typeof(string), true),
			new PropertyColumnMapping("SelezioneDocumentoData", "SelezioneDocumentoData", typeof(DateTime), true),
			new PropertyColumnMapping(true, "SelezioneRicevutaPercorso", "SelezioneRicevutaPercorso", typeof(string), true),
			new PropertyColumnMapping("SelezioneRicevutaStato", "SelezioneRicevutaStato", typeof(int), true),
			new PropertyColumnMapping(true, "SelezioneRicevutaUser", "SelezioneRicevutaUser", typeof(string), true),
			new PropertyColumnMapping("SelezioneRicevutaData", "SelezioneRicevutaData", typeof(DateTime), true),
			new PropertyColumnMapping("InvioDocumentoConservazioneStato", "InvioDocumentoConservazioneStato", typeof(int), true),
			new PropertyColumnMapping(true, "InvioDocumentoConservazioneUser", "InvioDocumentoConservazioneUser", typeof(string), true),
			new PropertyColumnMapping("InvioDocumentoConservazioneData", "InvioDocumentoConservazioneData", typeof(DateTime), true),
			new PropertyColumnMapping("InvioRicevutaConservazioneStato", "InvioRicevutaConservazioneStato", typeof(int), true),
			new PropertyColumnMapping(true, "InvioRicevutaConservazioneUser", "InvioRicevutaConservazioneUser", typeof(string), true),
			new PropertyColumnMapping("InvioRicevutaConservazioneData", "InvioRicevutaConservazioneData", typeof(DateTime), true),
			new PropertyColumnMapping(true, "DocumentoStatoConservazione", "DocumentoStatoConservazione", typeof(string), true),
			new PropertyColumnMapping("DocumentoDataRicezione", "DocumentoDataRicezione", typeof(DateTime), true),
			new PropertyColumnMapping("DocumentoDataVersamento", "DocumentoDataVersamento", typeof(DateTime), true),
			new PropertyColumnMapping("DocumentoDataConservazione", "DocumentoDataConservazione", typeof(DateTime), true),
			new PropertyColumnMapping("DocumentoDataScarto", "DocumentoDataScarto", typeof(DateTime), true),
			new PropertyColumnMapping(true, "DocumentoMotivoScarto", "DocumentoMotivoScarto", typeof(string), true),
			new PropertyColumnMapping(true, "RicevutaStatoConservazione", "RicevutaStatoConservazione", typeof(string), true),
			new PropertyColumnMapping("RicevutaDataRicezione", "RicevutaDataRicezione", typeof(DateTime), true),
			new PropertyColumnMapping("RicevutaDataVersamento", "RicevutaDataVersamento", typeof(DateTime), true),
			new PropertyColumnMapping("RicevutaDataConservazione", "RicevutaDataConservazione", typeof(DateTime), true),
			new PropertyColumnMapping("RicevutaDataScarto", "RicevutaDataScarto", typeof(DateTime), true),
			new PropertyColumnMapping(true, "RicevutaMotivoScarto", "RicevutaMotivoScarto", typeof(string), true),
		}; 

		/// <summary>
		/// Holds the same entries as DefaultMappings, except that DocumentoNumero comes before
		/// DocumentoDescrizione instead of after it. The arrays are independent, so editing one
		/// leaves the other unchanged.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping(true, "TipoFile", "TipoFile", typeof(string), true),
			new PropertyColumnMapping(true, "TipoFatturaElettronica", "TipoFatturaElettronica", typeof(string), true),
			new PropertyColumnMapping("InserimentoDaInput", "InserimentoDaInput", typeof(int), true),
			new PropertyColumnMapping("IdConsoleTelematica", "IdConsoleTelematica", typeof(int), true),
			new PropertyColumnMapping(true, "DocumentoNome", "DocumentoNome", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoData", "DocumentoData", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoNumero", "DocumentoNumero", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoDescrizione", "DocumentoDescrizione", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoPercorsoFile", "DocumentoPercorsoFile", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoTipo", "DocumentoTipo", typeof(string), true),
			new PropertyColumnMapping(true, "DocumentoPeriodo", "DocumentoPeriodo", typeof(string), true),
			new PropertyColumnMapping(true, "SelezioneDocumentoPercorso", "SelezioneDocumentoPercorso", typeof(string), true),
			new PropertyColumnMapping("SelezioneDocumentoStato", "SelezioneDocumentoStato", typeof(int), true),
			new PropertyColumnMapping(true, "SelezioneDocumentoUser", "SelezioneDocumentoUser", typeof(string), true),
			new PropertyColumnMapping("SelezioneDocumentoData", "SelezioneDocumentoData", typeof(DateTime), true),
			new PropertyColumnMapping(true, "SelezioneRicevutaPercorso", "SelezioneRicevutaPercorso", typeof(string), true),
			new PropertyColumnMapping("SelezioneRicevutaStato", "SelezioneRicevutaStato", typeof(int), true),
			new PropertyColumnMapping(true, "SelezioneRicevutaUser", "SelezioneRicevutaUser", typeof(string), true),
			new PropertyColumnMapping("SelezioneRicevutaData", "SelezioneRicevutaData", typeof(DateTime), true),
			new PropertyColumnMapping("InvioDocumentoConservazioneStato", "InvioDocumentoConservazioneStato", typeof(int), true),
			new PropertyColumnMapping(true, "InvioDocumentoConservazioneUser", "InvioDocumentoConservazioneUser", typeof(string), true),
			new PropertyColumnMapping("InvioDocumentoConservazioneData", "InvioDocumentoConservazioneData", typeof(DateTime), true),
			new PropertyColumnMapping("InvioRicevutaConservazioneStato", "InvioRicevutaConservazioneStato", typeof(int), true),
			new PropertyColumnMapping(true, "InvioRicevutaConservazioneUser", "InvioRicevutaConservazioneUser", typeof(string), true),
			new PropertyColumnMapping("InvioRicevutaConservazioneData", "InvioRicevutaConservazioneData", typeof(DateTime), true),
			new PropertyColumnMapping(true, "DocumentoStatoConservazione", "DocumentoStatoConservazione", typeof(string), true),
			new PropertyColumnMapping("DocumentoDataRicezione", "DocumentoDataRicezione", typeof(DateTime), true),
			new PropertyColumnMapping("DocumentoDataVersamento", "DocumentoDataVersamento", typeof(DateTime), true),
			new PropertyColumnMapping("DocumentoDataConservazione", "DocumentoDataConservazione", typeof(DateTime), true),
			new PropertyColumnMapping("DocumentoDataScarto", "DocumentoDataScarto", typeof(DateTime), true),
			new PropertyColumnMapping(true, "DocumentoMotivoScarto", "DocumentoMotivoScarto", typeof(string), true),
			new PropertyColumnMapping(true, "RicevutaStatoConservazione", "RicevutaStatoConservazione", typeof(string), true),
			new PropertyColumnMapping("RicevutaDataRicezione", "RicevutaDataRicezione", typeof(DateTime), true),
			new PropertyColumnMapping("RicevutaDataVersamento", "RicevutaDataVersamento", typeof(DateTime), true),
			new PropertyColumnMapping("RicevutaDataConservazione", "RicevutaDataConservazione", typeof(DateTime), true),
			new PropertyColumnMapping("RicevutaDataScarto", "RicevutaDataScarto", typeof(DateTime), true),
			new PropertyColumnMapping(true, "RicevutaMotivoScarto", "RicevutaMotivoScarto", typeof(string), true),
		}; 
		
		#endregion
	}
}
