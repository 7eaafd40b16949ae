/*
 * Describes rows of two tables through plain mutable classes, with static PropertyColumnMapping
 * arrays pairing subsets of properties with same-named columns and their .NET types.
 * TesseraSanitariaComunicazioni holds identifiers, outcome texts, counters and file names, and
 * TesseraSanitariaDatiFiscali holds per-document values with an amount and error fields. Both
 * classes carry Anno and ProgressivoInvio, and the DeleteMappings of each uses exactly that pair.
 * As a result, rows of both tables can be picked out by the same two values.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    /// <summary>
    /// Declares no custom equality, so instances compare by reference.
    /// </summary>
    public class TesseraSanitariaComunicazioni
    {
/// <summary>
/// Every string except Note starts empty, so code reading a fresh instance need not null-check
/// those strings. Note stays null, and so do all strings in TesseraSanitariaDatiFiscali, which has
/// no constructor.
/// </summary>
public TesseraSanitariaComunicazioni() {
                Id = 0;
				Anno = 0;
				ProgressivoInvio = 0;
				CodiceRegione = string.Empty;
				CodiceAsl = string.Empty;
				CodiceSsa = string.Empty;
				CodiceFiscaleproprietario = string.Empty;
				PinCode = string.Empty;
				PinCodeInvarianteCifrato = string.Empty;
				CodiceEsitoPrimo = string.Empty;
				DescrizioneEsitoPrimo = string.Empty;
				FileXmlInviato = string.Empty;
				DataAccoglienza = string.Empty;
				DescrizioneEsito = string.Empty;
				DimensioneFileAllegato = string.Empty;
				Protocollo = string.Empty;
				// StatoInvio alone starts at -1 instead of 0, so a fresh instance differs from one
				// whose StatoInvio was set to 0.
				StatoInvio = -1;
				NumeroInviati = 0;
				NumeroAccolti = 0;
				NumeroWarnings = 0;
				NumeroErrori = 0;
				IdErrore = string.Empty;
				FilePdfRicevuta = string.Empty;
				FileCsvDettaglio = string.Empty;
				InvioIntermediario = 0;
        }
        /// <summary>
        /// Property types must match the typeof values in DefaultMappings. Id and the four Numero
        /// counters are long, while Anno, ProgressivoInvio, StatoInvio and InvioIntermediario are
        /// int.
        /// </summary>
        public int Anno { get; set; }
        public string CodiceAsl { get; set; }
        public string CodiceEsitoPrimo { get; set; }
        public string CodiceFiscaleproprietario { get; set; }
        public string CodiceRegione { get; set; }
        public string CodiceSsa { get; set; }
        /// <summary>
        /// DataAccoglienza is held as text and mapped with typeof(string), so this class does no
        /// date parsing or formatting.
        /// </summary>
        public string DataAccoglienza { get; set; }
        public string DescrizioneEsito { get; set; }
        public string DescrizioneEsitoPrimo { get; set; }
        public string DimensioneFileAllegato { get; set; }
        public string FileCsvDettaglio { get; set; }
        public string FilePdfRicevuta { get; set; }
        public string FileXmlInviato { get; set; }
        public long Id { get; set; }
        public string IdErrore { get; set; }
        public int InvioIntermediario { get; set; }
        /// <summary>
        /// Note is also the only column in MappingsSetNote, so it can be mapped without the rest of
        /// the row.
        /// </summary>
        public string Note { get; set; }
        public long NumeroAccolti { get; set; }
        public long NumeroErrori { get; set; }
        public long NumeroInviati { get; set; }
        public long NumeroWarnings { get; set; }
        public string PinCode { get; set; }
        public string PinCodeInvarianteCifrato { get; set; }
        public int ProgressivoInvio { get; set; }
        public string Protocollo { get; set; }
        public int StatoInvio { get; set; }
        /// <summary>
        /// Covers every property, with Id first. Id is the only entry built with the five-argument
        /// constructor. Column names repeat the property names, so the two must be renamed
        /// together.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                    new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
                    new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
                    new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
                    new PropertyColumnMapping("CodiceRegione", "CodiceRegione", typeof(string), true),
                    new PropertyColumnMapping("CodiceAsl", "CodiceAsl", typeof(string), true),
                    new PropertyColumnMapping("CodiceSsa", "CodiceSsa", typeof(string), true),
                    new PropertyColumnMapping("CodiceFiscaleproprietario", "CodiceFiscaleproprietario", typeof(string), true),
                    new PropertyColumnMapping("PinCode", "PinCode", typeof(string), true),
                    new PropertyColumnMapping("PinCodeInvarianteCifrato", "PinCodeInvarianteCifrato", typeof(string), true),
                    new PropertyColumnMapping("FileXmlInviato", "FileXmlInviato", typeof(string), true),
                    new PropertyColumnMapping("CodiceEsitoPrimo", "CodiceEsitoPrimo", typeof(string), true),
                    new PropertyColumnMapping("DescrizioneEsitoPrimo", "DescrizioneEsitoPrimo", typeof(string), true),
                    new PropertyColumnMapping("DataAccoglienza", "DataAccoglienza", typeof(string), true),
                    new PropertyColumnMapping("DescrizioneEsito", "DescrizioneEsito", typeof(string), true),
                    new PropertyColumnMapping("DimensioneFileAllegato", "DimensioneFileAllegato", typeof(string), true),
                    new PropertyColumnMapping("Protocollo", "Protocollo", typeof(string), true),
                    new PropertyColumnMapping("StatoInvio", "StatoInvio", typeof(int), true),
                    new PropertyColumnMapping("NumeroInviati", "NumeroInviati", typeof(long), true),
                    new PropertyColumnMapping("NumeroAccolti", "NumeroAccolti", typeof(long), true),
                    new PropertyColumnMapping("NumeroWarnings", "NumeroWarnings", typeof(long), true),
                    new PropertyColumnMapping("NumeroErrori", "NumeroErrori", typeof(long), true),
                    new PropertyColumnMapping("IdErrore", "IdErrore", typeof(string), true),
                    new PropertyColumnMapping("FilePdfRicevuta", "FilePdfRicevuta", typeof(string), true),
                    new PropertyColumnMapping("FileCsvDettaglio", "FileCsvDettaglio", typeof(string), true),
                    new PropertyColumnMapping("InvioIntermediario", "InvioIntermediario", typeof(int), true),
                    new PropertyColumnMapping("Note", "Note", typeof(string), true),
        };

        /// <summary>
        /// Holds only Anno and ProgressivoInvio, the same pair found in
        /// MappingsWhereProgressivoInvioAnno and in TesseraSanitariaDatiFiscali.DeleteMappings.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = {
                    new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
                    new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
        };
        /// <summary>
        /// Single-entry list that lets Note be mapped on its own.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetNote = new[]
        {
            new PropertyColumnMapping ( "Note", "Note", typeof (string), true ),
        };
        /// <summary>
        /// Despite the order in the name, the entries run Anno then ProgressivoInvio, the same
        /// content as DeleteMappings. Code that depends on position gets Anno first.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereProgressivoInvioAnno = new[]
        {
            new PropertyColumnMapping ( "Anno", "Anno", typeof (int), true ),
            new PropertyColumnMapping ( "ProgressivoInvio", "ProgressivoInvio", typeof (int), true ),
        };

    }
    /// <summary>
    /// [Serializable] marks instances for the runtime serializers that honour it. The static
    /// mapping arrays belong to the type, not to an instance, so they are never part of serialized
    /// data.
    /// </summary>
    [Serializable()]
    public class TesseraSanitariaDatiFiscali
    {
        /// <summary>
        /// Follows the same layout as the other DefaultMappings. Id comes first in the
        /// five-argument form, and every other property appears once with a same-named column and a
        /// typeof matching the property.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                    new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
                    new PropertyColumnMapping("IdDocumento", "IdDocumento", typeof(long), true),
                    new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
                    new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
                    new PropertyColumnMapping("CodiceFiscaleCliente", "CodiceFiscaleCliente", typeof(string), true),
                    new PropertyColumnMapping("CodiceCliente", "CodiceCliente", typeof(string), true),
                    new PropertyColumnMapping("Progr1", "Progr1", typeof(double), true),
                    new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
                    new PropertyColumnMapping("DataEmissione", "DataEmissione", typeof(string), true),
                    new PropertyColumnMapping("NumeroDispositivo", "NumeroDispositivo", typeof(int), true),
                    new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true),
                    new PropertyColumnMapping("PagamentoAnticipato", "PagamentoAnticipato", typeof(bool), true),
                    new PropertyColumnMapping("DataPagamento", "DataPagamento", typeof(string), true),
                    new PropertyColumnMapping("TipoOperazione", "TipoOperazione", typeof(string), true),
                    new PropertyColumnMapping("RimborsoDataEmissione", "RimborsoDataEmissione", typeof(string), true),
                    new PropertyColumnMapping("RimborsoNumeroDispositivo", "RimborsoNumeroDispositivo", typeof(int), true),
                    new PropertyColumnMapping("RimborsoNumeroDocumento", "RimborsoNumeroDocumento", typeof(string), true),
                    new PropertyColumnMapping("ImportoTotale", "ImportoTotale", typeof(double), true),
                    new PropertyColumnMapping("TipoRiga", "TipoRiga", typeof(string), true),
                    new PropertyColumnMapping("CodiceErrore", "CodiceErrore", typeof(string), true),
                    new PropertyColumnMapping("DescrizioneErrore", "DescrizioneErrore", typeof(string), true),
                    new PropertyColumnMapping("StatoErrore", "StatoErrore", typeof(int), true),
        };
        /// <summary>
        /// Same content as TesseraSanitariaComunicazioni.DeleteMappings, so rows of both tables are
        /// picked out by the same Anno and ProgressivoInvio values.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = {
                    new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
                    new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
        };
        /// <summary>
        /// With no constructor, strings start null, numbers start at 0 and PagamentoAnticipato
        /// starts false. This differs from the empty-string defaults of
        /// TesseraSanitariaComunicazioni.
        /// </summary>
        public int Anno { get; set; }
        public string CodiceCliente { get; set; }
        public string CodiceErrore { get; set; }
        public string CodiceFiscaleCliente { get; set; }
        /// <summary>
        /// DataEmissione, DataPagamento and RimborsoDataEmissione are strings mapped as
        /// typeof(string), so they keep whatever format callers store.
        /// </summary>
        public string DataEmissione { get; set; }
        public string DataPagamento { get; set; }
        public string DescrizioneErrore { get; set; }
        public long Id { get; set; }
        public int IdCont { get; set; }
        public long IdDocumento { get; set; }
        public double ImportoTotale { get; set; }
        public int NumeroDispositivo { get; set; }
        public string NumeroDocumento { get; set; }
        public bool PagamentoAnticipato { get; set; }
        /// <summary>
        /// Progr1 is a double and IdCont an int. Their mappings use the same types, and both places
        /// must change together.
        /// </summary>
        public double Progr1 { get; set; }
        public int ProgressivoInvio { get; set; }
        /// <summary>
        /// The Rimborso fields mirror DataEmissione, NumeroDispositivo and NumeroDocumento with the
        /// same types: string, int and string.
        /// </summary>
        public string RimborsoDataEmissione { get; set; }
        public int RimborsoNumeroDispositivo { get; set; }
        public string RimborsoNumeroDocumento { get; set; }
        public int StatoErrore { get; set; }
        public string TipoOperazione { get; set; }
        public string TipoRiga { get; set; }
    }
}
