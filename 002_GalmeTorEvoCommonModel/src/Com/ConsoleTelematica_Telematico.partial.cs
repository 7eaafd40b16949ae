/*
 * Holds one row of the LDDECO.Telematica table as plain get/set properties, plus static column
 * maps for reading and writing that row. Each map entry pairs a property name with a column of the
 * same name and a .NET type, and every entry passes true as its flag. DefaultMappings lists all 49
 * properties. DeleteIdMappings and FC_WhereMappings hold only Id, so both the delete and the FC
 * update pick the row by Id. FC_SetMappings limits that update to five send-stage columns, and
 * InsertDatiFatturaMappings sends twelve columns when a row is created. Entries name properties by
 * string, so renaming a property means changing the matching strings in every array that lists it.
 */
using System;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.Com
{
	/// <summary>
	/// Serializers that require [Serializable] copy every backing field of this class, since none
	/// is marked as excluded.
	/// </summary>
	[Serializable]
	public class ConsoleTelematica_Telematico
	{
		/// <summary>
		/// Anno and AnnoRiferimento are separate long columns, and both are sent by the
		/// DATI_FATTURA insert. Nothing here derives one from the other, so each has to be set on
		/// its own.
		/// </summary>
		public long Anno { get; set; }
		public long AnnoRiferimento { get; set; }
		/// <summary>
		/// The Autentica* group (date, two paths, state, user) is listed only in DefaultMappings,
		/// so neither the insert nor the FC update sends these values. Like every DateTime here,
		/// the property is non-nullable and reads DateTime.MinValue when never assigned.
		/// </summary>
		public System.DateTime AutenticaData { get; set; }
		public string AutenticaPercorsoFile { get; set; }
		public string AutenticaPercorsoFileLog { get; set; }
		public long AutenticaStato { get; set; }
		public string AutenticaUtente { get; set; }
		/// <summary>
		/// Sent by the DATI_FATTURA insert. As a string property it stays null unless set.
		/// </summary>
		public string CodiceFornitura { get; set; }
		/// <summary>
		/// Of the six Controllo* fields, only ControlloDataCreazione, ControlloStato and
		/// ControlloUtente go into the insert. The three Controllo path fields travel only through
		/// DefaultMappings.
		/// </summary>
		public System.DateTime ControlloDataCreazione { get; set; }
		public string ControlloPercorsoFile { get; set; }
		public string ControlloPercorsoFileDcm { get; set; }
		public string ControlloPercorsoFileEsito { get; set; }
		public long ControlloStato { get; set; }
		public string ControlloUtente { get; set; }
		/// <summary>
		/// Id is the only column in DeleteIdMappings and FC_WhereMappings, so delete and the FC
		/// update match on whatever value it holds, including 0 when it was never set. It is also
		/// one of the insert columns, so the caller supplies it on creation.
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Sent on insert together with VersioneDemo and the Telematico creation fields.
		/// </summary>
		public long IdApplicazione { get; set; }
		/// <summary>
		/// Of the nine Invio* fields, only InvioData, InvioPercorsoFile, InvioProtocollo and
		/// InvioStato belong to FC_SetMappings. The incaricante codes,
		/// InvioIdIntermediarioIncaricato, InvioPercorsoFileLog and InvioUtente are not part of
		/// that update.
		/// </summary>
		public string InvioCodiceFiscaleIncaricante { get; set; }
		public string InvioCodiceSedeIncaricante { get; set; }
		/// <summary>
		/// Part of the FC update set. That update carries its current value, which is
		/// DateTime.MinValue if it was never assigned.
		/// </summary>
		public System.DateTime InvioData { get; set; }
		public long InvioIdIntermediarioIncaricato { get; set; }
		public string InvioPercorsoFile { get; set; }
		public string InvioPercorsoFileLog { get; set; }
		public string InvioProtocollo { get; set; }
		/// <summary>
		/// Mapped as typeof(long) in both DefaultMappings and FC_SetMappings, so changing this
		/// property's type means changing the typeof in both arrays.
		/// </summary>
		public long InvioStato { get; set; }
		public string InvioUtente { get; set; }
		/// <summary>
		/// Although not an Invio* field, it is the fifth column of FC_SetMappings, so the FC update
		/// rewrites it along with the send fields.
		/// </summary>
		public string NomenclaturaFile { get; set; }
		/// <summary>
		/// The whole Ricevuta* group appears only in DefaultMappings.
		/// </summary>
		public System.DateTime RicevutaData { get; set; }
		/// <summary>
		/// Unlike the other date-like fields this one is a string, and its mapping declares
		/// typeof(string), so it is carried as text rather than as a DateTime.
		/// </summary>
		public string RicevutaDataProduzioneEntratel { get; set; }
		public string RicevutaPercorsoFile { get; set; }
		public string RicevutaPercorsoFileLog { get; set; }
		public string RicevutaPercorsoFilePdf { get; set; }
		public long RicevutaStato { get; set; }
		public string RicevutaUtente { get; set; }
		/// <summary>
		/// ScaricoRicevutaAcquisiti, ScaricoRicevutaScartati and ScaricoRicevutaTotali are
		/// independent long columns. Nothing in this class keeps them consistent with one another.
		/// </summary>
		public long ScaricoRicevutaAcquisiti { get; set; }
		public System.DateTime ScaricoRicevutaData { get; set; }
		public string ScaricoRicevutaMotivoScarto { get; set; }
		public string ScaricoRicevutaPercorsoFile { get; set; }
		public long ScaricoRicevutaScartati { get; set; }
		public long ScaricoRicevutaStato { get; set; }
		public long ScaricoRicevutaTotali { get; set; }
		public string ScaricoRicevutaUtente { get; set; }
		/// <summary>
		/// The only short column, mapped as typeof(short). The property type and the mapping type
		/// have to change together.
		/// </summary>
		public short TelematicoAnnullato { get; set; }
		/// <summary>
		/// TelematicoDataCreazione, TelematicoPercorsoFile and TelematicoStato go into the
		/// DATI_FATTURA insert. The three TelematicoNote* fields and TelematicoAnnullato do not.
		/// </summary>
		public System.DateTime TelematicoDataCreazione { get; set; }
		public string TelematicoNote { get; set; }
		public System.DateTime TelematicoNoteDataOra { get; set; }
		public string TelematicoNoteUtente { get; set; }
		public string TelematicoPercorsoFile { get; set; }
		public long TelematicoStato { get; set; }
		/// <summary>
		/// The only int column, mapped as typeof(int) in both DefaultMappings and
		/// InsertDatiFatturaMappings, so a rename or retype must update both entries.
		/// </summary>
		public int VersioneDemo { get; set; }

        /// <summary>
        /// Column info for the LDDECO.Telematica table
        /// </summary>
        public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = {
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AnnoRiferimento", "AnnoRiferimento", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AutenticaData", "AutenticaData", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AutenticaPercorsoFile", "AutenticaPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AutenticaPercorsoFileLog", "AutenticaPercorsoFileLog", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AutenticaStato", "AutenticaStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AutenticaUtente", "AutenticaUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("CodiceFornitura", "CodiceFornitura", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloDataCreazione", "ControlloDataCreazione", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloPercorsoFile", "ControlloPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloPercorsoFileDcm", "ControlloPercorsoFileDcm", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloPercorsoFileEsito", "ControlloPercorsoFileEsito", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloStato", "ControlloStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloUtente", "ControlloUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdApplicazione", "IdApplicazione", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioCodiceFiscaleIncaricante", "InvioCodiceFiscaleIncaricante", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioCodiceSedeIncaricante", "InvioCodiceSedeIncaricante", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioData", "InvioData", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioIdIntermediarioIncaricato", "InvioIdIntermediarioIncaricato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioPercorsoFile", "InvioPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioPercorsoFileLog", "InvioPercorsoFileLog", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioProtocollo", "InvioProtocollo", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioStato", "InvioStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioUtente", "InvioUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NomenclaturaFile", "NomenclaturaFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaData", "RicevutaData", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaDataProduzioneEntratel", "RicevutaDataProduzioneEntratel", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaPercorsoFile", "RicevutaPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaPercorsoFileLog", "RicevutaPercorsoFileLog", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaPercorsoFilePdf", "RicevutaPercorsoFilePdf", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaStato", "RicevutaStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RicevutaUtente", "RicevutaUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaAcquisiti", "ScaricoRicevutaAcquisiti", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaData", "ScaricoRicevutaData", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaMotivoScarto", "ScaricoRicevutaMotivoScarto", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaPercorsoFile", "ScaricoRicevutaPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaScartati", "ScaricoRicevutaScartati", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaStato", "ScaricoRicevutaStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaTotali", "ScaricoRicevutaTotali", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScaricoRicevutaUtente", "ScaricoRicevutaUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoAnnullato", "TelematicoAnnullato", typeof(short), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoDataCreazione", "TelematicoDataCreazione", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoNote", "TelematicoNote", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoNoteDataOra", "TelematicoNoteDataOra", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoNoteUtente", "TelematicoNoteUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoPercorsoFile", "TelematicoPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoStato", "TelematicoStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("VersioneDemo", "VersioneDemo", typeof(int), true)
		};

		/// <summary>
		/// Delete (PK) column info for the LDDECO.Telematica table
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DeleteIdMappings = {
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), true)
		};

		/// <summary>
		/// Update (FC) Set column info for the LDDECO.Telematica table
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] FC_SetMappings = {
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioData", "InvioData", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioPercorsoFile", "InvioPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioProtocollo", "InvioProtocollo", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("InvioStato", "InvioStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NomenclaturaFile", "NomenclaturaFile", typeof(string), true)
		};

		/// <summary>
		/// Update (FC) Where column info for the LDDECO.Telematica table
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] FC_WhereMappings = {
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), true)
		};

		/// <summary>
		/// Insert (DATI_FATTURA) column info for the LDDECO.Telematica table
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] InsertDatiFatturaMappings = {
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AnnoRiferimento", "AnnoRiferimento", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("CodiceFornitura", "CodiceFornitura", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloDataCreazione", "ControlloDataCreazione", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloStato", "ControlloStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ControlloUtente", "ControlloUtente", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdApplicazione", "IdApplicazione", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoDataCreazione", "TelematicoDataCreazione", typeof(System.DateTime), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoPercorsoFile", "TelematicoPercorsoFile", typeof(string), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("TelematicoStato", "TelematicoStato", typeof(long), true),
			new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("VersioneDemo", "VersioneDemo", typeof(int), true)
		};
	}
}
