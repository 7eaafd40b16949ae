/*
 * Holds one payment row: company code and year, carrier and file names, invoice type, number and
 * document date, amount, payment type and date, links to other ids, and confirmation and
 * accounting-registration stamps. Two date properties replace an unset DateTime.MinValue with 1
 * January 1900 when read. The document date, payment date and amount are kept as strings.
 * TableName returns a fixed table name. The static arrays map properties to columns with the same
 * name: full lists for default, new-console, set and insert use, a key list, a one-column list for
 * the payment detail id, and a two-column list of invoice id and type.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class ConsoleTelematica_FatturaFePagamento
    {
        public int Id { get; set; }
        public int Anno { get; set; }
        public string CodiceDitta { get; set; }

        public string NomeSupporto { get; set; }
        public string NomeFile { get; set; }

        public int TipoFattura { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// DataDocumento, like DataPagamento and Importo, is a string. Nothing in this class parses
        /// or checks its format.
        /// </summary>
        public string DataDocumento { get; set; }

        public string Importo { get; set; }
        public int TipoPagamento { get; set; }
        public string DataPagamento { get; set; }

        /// <summary>
        /// IdConsoleTelematicaFattura, IdNode and IdDettaglioPagamento are plain ints. Nothing here
        /// checks that they refer to existing rows, and each is 0 when never assigned.
        /// </summary>
        public int IdConsoleTelematicaFattura { get; set; }
        public int IdNode { get; set; }

        /// <summary>
        /// Stored as an int, not a bool, so any integer is accepted. No value is checked here.
        /// </summary>
        public int ConfermaRegistrazione { get; set; }
        /// <summary>
        /// This backing field starts at DateTime.MinValue, which the getter below treats as unset.
        /// </summary>
        private DateTime _confermaRegistrazioneDataSalvataggio;
        public DateTime ConfermaRegistrazioneDataSalvataggio
        {
            // The getter also writes: when the field is DateTime.MinValue, it stores 1900-01-01
            // and returns it. For example, on a new object the first read returns 1900-01-01 and
            // the field now holds that date. If a caller sets MinValue later, the next read turns
            // it back into 1900-01-01, so callers never read MinValue.
            get { return _confermaRegistrazioneDataSalvataggio = _confermaRegistrazioneDataSalvataggio == DateTime.MinValue ? new DateTime(1900, 01, 01) : _confermaRegistrazioneDataSalvataggio; }
            set { _confermaRegistrazioneDataSalvataggio = value; }
        }
        public string ConfermaUsername { get; set; }
        /// <summary>
        /// This backing field also starts at DateTime.MinValue until a value is set.
        /// </summary>
        private DateTime _dataRegistrazioneContabilita;
        public DateTime DataRegistrazioneContabilita
        {
            // Same rule as ConfermaRegistrazioneDataSalvataggio: MinValue is stored and returned
            // as 1900-01-01, and any other date passes through unchanged.
            get { return _dataRegistrazioneContabilita = _dataRegistrazioneContabilita == DateTime.MinValue ? new DateTime(1900, 01, 01) : _dataRegistrazioneContabilita; }
            set { _dataRegistrazioneContabilita = value; }
        }
        public string UsernameRegistrazioneContabilita { get; set; }
        public int IdDettaglioPagamento { get; set; }

        /// <summary>
        /// This expression-bodied static property returns the same text on every call, and that
        /// text matches the class name.
        /// </summary>
        public static string TableName => "ConsoleTelematica_FatturaFePagamento";

        public ConsoleTelematica_FatturaFePagamento()
        {
        }

        /// <summary>
        /// Has eighteen entries: every property except ConfermaRegistrazioneDataSalvataggio, which
        /// this list leaves out. The first eight use the four-argument constructor, and the rest
        /// use the five-argument form that starts with true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string), true),

            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string), true),

            new PropertyColumnMapping("TipoFattura", "TipoFattura", typeof(int), true),
            new PropertyColumnMapping("Numero", "Numero", typeof(string), true),
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(string), true),

            new PropertyColumnMapping(true,"Importo", "Importo", typeof(string), true),
            new PropertyColumnMapping(true,"IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true,"TipoPagamento", "TipoPagamento", typeof(int), true),
            new PropertyColumnMapping(true,"DataPagamento", "DataPagamento", typeof(string), true),
            new PropertyColumnMapping(true,"IdConsoleTelematicaFattura", "IdConsoleTelematicaFattura", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaUsername", "ConfermaUsername", typeof(string), true),
            new PropertyColumnMapping(true,"DataRegistrazioneContabilita", "DataRegistrazioneContabilita", typeof(DateTime), true),
            new PropertyColumnMapping(true,"UsernameRegistrazioneContabilita", "UsernameRegistrazioneContabilita", typeof(string), true),
            new PropertyColumnMapping(true,"IdDettaglioPagamento", "IdDettaglioPagamento", typeof(int), true)
        };

        /// <summary>
        /// Same as DefaultMappings but with ConfermaRegistrazioneDataSalvataggio added after
        /// ConfermaRegistrazione. That makes nineteen entries, one for every property of the class.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsNuovaConsole = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string), true),

            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string), true),

            new PropertyColumnMapping("TipoFattura", "TipoFattura", typeof(int), true),
            new PropertyColumnMapping("Numero", "Numero", typeof(string), true),
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(string), true),

            new PropertyColumnMapping(true,"Importo", "Importo", typeof(string), true),
            new PropertyColumnMapping(true,"IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true,"TipoPagamento", "TipoPagamento", typeof(int), true),
            new PropertyColumnMapping(true,"DataPagamento", "DataPagamento", typeof(string), true),
            new PropertyColumnMapping(true,"IdConsoleTelematicaFattura", "IdConsoleTelematicaFattura", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaRegistrazioneDataSalvataggio", "ConfermaRegistrazioneDataSalvataggio", typeof(DateTime), true),
            new PropertyColumnMapping(true,"ConfermaUsername", "ConfermaUsername", typeof(string), true),
            new PropertyColumnMapping(true,"DataRegistrazioneContabilita", "DataRegistrazioneContabilita", typeof(DateTime), true),
            new PropertyColumnMapping(true,"UsernameRegistrazioneContabilita", "UsernameRegistrazioneContabilita", typeof(string), true),
            new PropertyColumnMapping(true,"IdDettaglioPagamento", "IdDettaglioPagamento", typeof(int), true)
        };

        /// <summary>
        /// Combines Id with CodiceDitta and TipoFattura. Id uses the three-argument constructor
        /// without the trailing true, while the other two pass it.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdCodDittaAndTipo = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string), true),
            new PropertyColumnMapping("TipoFattura", "TipoFattura", typeof(int), true)
        };

        /// <summary>
        /// Has the same eighteen columns as DefaultMappings, Id included, but IdNode comes before
        /// Importo. ConfermaRegistrazioneDataSalvataggio is absent here as well.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string), true),

            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string), true),

            new PropertyColumnMapping("TipoFattura", "TipoFattura", typeof(int), true),
            new PropertyColumnMapping("Numero", "Numero", typeof(string), true),
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(string), true),

            new PropertyColumnMapping(true,"IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true,"Importo", "Importo", typeof(string), true),
            new PropertyColumnMapping(true,"TipoPagamento", "TipoPagamento", typeof(int), true),
            new PropertyColumnMapping(true,"DataPagamento", "DataPagamento", typeof(string), true),
            new PropertyColumnMapping(true,"IdConsoleTelematicaFattura", "IdConsoleTelematicaFattura", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaUsername", "ConfermaUsername", typeof(string), true),
            new PropertyColumnMapping(true,"DataRegistrazioneContabilita", "DataRegistrazioneContabilita", typeof(DateTime), true),
            new PropertyColumnMapping(true,"UsernameRegistrazioneContabilita", "UsernameRegistrazioneContabilita", typeof(string), true),
            new PropertyColumnMapping(true,"IdDettaglioPagamento", "IdDettaglioPagamento", typeof(int), true)
        };

        /// <summary>
        /// Entry for entry the same as MappingsSet, including IdNode before Importo. The two arrays
        /// are separate, so a change to one is not carried over to the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsInsert = new PropertyColumnMapping[]
        {
             new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string), true),

            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string), true),

            new PropertyColumnMapping("TipoFattura", "TipoFattura", typeof(int), true),
            new PropertyColumnMapping("Numero", "Numero", typeof(string), true),
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(string), true),

            new PropertyColumnMapping(true,"IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true,"Importo", "Importo", typeof(string), true),
            new PropertyColumnMapping(true,"TipoPagamento", "TipoPagamento", typeof(int), true),
            new PropertyColumnMapping(true,"DataPagamento", "DataPagamento", typeof(string), true),
            new PropertyColumnMapping(true,"IdConsoleTelematicaFattura", "IdConsoleTelematicaFattura", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true,"ConfermaUsername", "ConfermaUsername", typeof(string), true),
            new PropertyColumnMapping(true,"DataRegistrazioneContabilita", "DataRegistrazioneContabilita", typeof(DateTime), true),
            new PropertyColumnMapping(true,"UsernameRegistrazioneContabilita", "UsernameRegistrazioneContabilita", typeof(string), true),
            new PropertyColumnMapping(true,"IdDettaglioPagamento", "IdDettaglioPagamento", typeof(int), true)
        };

        /// <summary>
        /// Holds only IdDettaglioPagamento, using the five-argument form with the leading true.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsDettaglioPagamentoSet = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping(true,"IdDettaglioPagamento", "IdDettaglioPagamento", typeof(int), true)
        };

        /// <summary>
        /// Lists IdConsoleTelematicaFattura and TipoFattura instead of Id. Both use the
        /// four-argument constructor without the leading true.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsDeletePagamento = new PropertyColumnMapping[]
        {
             new PropertyColumnMapping("IdConsoleTelematicaFattura", "IdConsoleTelematicaFattura", typeof(int), true),
             new PropertyColumnMapping("TipoFattura", "TipoFattura", typeof(int), true)
        };
    }
}
