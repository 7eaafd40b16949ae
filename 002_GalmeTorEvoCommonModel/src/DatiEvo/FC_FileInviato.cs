/*
 * Models one record of a generated file with its year, period, sequence number (ProgressivoInvio),
 * naming, state, send outcome and audit fields, plus a group of back-reference fields prefixed
 * RifAnn. It declares property-to-column maps: a full map, a general update map, a narrow update
 * map for send results, and key maps that select rows by year, by sequence number, or by sequence
 * number and Nomenclatura. As elsewhere in this folder, Sorgente joins every key map, so each
 * selection stays within one Sorgente value.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public class FC_FileInviato
    {
        public FC_FileInviato()
        {
            // Seven strings start as string.Empty; FileCompresso, NomeSupporto, NomeFileEsito,
            // UserNameModifica and RifAnnNomenclatura are left null until assigned.
            VersioneXsd = Note = Esito = UserNameInvio = UserNameCreazione = IdentificativoFile = Nomenclatura = string.Empty;
        }

        public int Anno { get; set; }
        public DateTime DataCreazione { get; set; }
        public DateTime DataInvio { get; set; }
        public DateTime DataModifica { get; set; }
        public string Esito { get; set; }
        public string FileCompresso { get; set; }
        public long Id { get; set; }
        public string IdentificativoFile { get; set; }
        public int Inviato { get; set; }
        public string Nomenclatura { get; set; }
        public string NomeSupporto { get; set; }
        public string NomeFileEsito { get; set; }
        public string Note { get; set; }
        public int Periodo { get; set; }
        public long ProgressivoInvio { get; set; }
        public int Stato { get; set; }
        public int TipoFattura { get; set; }
        public int TipoInvio { get; set; }
        public string UserNameCreazione { get; set; }
        public string UserNameInvio { get; set; }
        public string UserNameModifica { get; set; }
        public string VersioneXsd { get; set; }
        public long RifAnnProgressivoInvio { get; set; }
        public string RifAnnNomenclatura { get; set; }
        /// <summary>
        /// Maps to the column RifAnnTipo, not to a same-named column, in both DefaultMappings and
        /// SetMappings.
        /// </summary>
        public int RifAnnTipoFattura { get; set; }
        public int Sorgente { get; set; }

        /// <summary>
        /// Covers all 26 properties; two entries map to a column with a different name, TipoFattura
        /// to Tipo and RifAnnTipoFattura to RifAnnTipo, so queries written by hand must use the
        /// column names.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof (DateTime), true),
            new PropertyColumnMapping("DataInvio", "DataInvio", typeof (DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("Esito", "Esito", typeof (string), true),
            new PropertyColumnMapping("FileCompresso", "FileCompresso", typeof (string), true),
            new PropertyColumnMapping("Id", "Id", typeof (long), true),
            new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof (string), true),
            new PropertyColumnMapping("Inviato", "Inviato", typeof (int), true),
            new PropertyColumnMapping("NomeFileEsito", "NomeFileEsito", typeof (string), true),
            new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof (string), true),
            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof (string), true),
            new PropertyColumnMapping("Note", "Note", typeof (string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof (int), true),
            new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("Stato", "Stato", typeof (int), true),
            new PropertyColumnMapping("TipoFattura", "Tipo", typeof (int), true),
            new PropertyColumnMapping("TipoInvio", "TipoInvio", typeof (int), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof (string), true),
            new PropertyColumnMapping("UserNameInvio", "UserNameInvio", typeof (string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof (string), true),
            new PropertyColumnMapping("VersioneXsd", "VersioneXsd", typeof (string), true),
            new PropertyColumnMapping("RifAnnProgressivoInvio", "RifAnnProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("RifAnnNomenclatura", "RifAnnNomenclatura", typeof (string), true),
            new PropertyColumnMapping("RifAnnTipoFattura", "RifAnnTipo", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true),
        };

        /// <summary>
        /// Keys on Anno and Sorgente only, so a delete built from it removes every file record of
        /// that year within one Sorgente.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };

        /// <summary>
        /// Selects by sequence number plus Sorgente, so all records sharing that ProgressivoInvio
        /// are matched, whatever their Nomenclatura.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteProgressivoInvioMappings =
        {
            new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };
    /// <summary>
    /// Leaves out Id, ProgressivoInvio, Nomenclatura, NomeSupporto, NomeFileEsito and Sorgente, so
    /// an update cannot change the fields that identify a record; unlike the detail map it does
    /// include the creation user and date, so those are rewritten from the object too.
    /// </summary>
    public static readonly PropertyColumnMapping[] SetMappings =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof (DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("DataInvio", "DataInvio", typeof (DateTime), true),
            new PropertyColumnMapping("Esito", "Esito", typeof (string), true),
            new PropertyColumnMapping("FileCompresso", "FileCompresso", typeof (string), true),
            new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof (string), true),
            new PropertyColumnMapping("Inviato", "Inviato", typeof (int), true),
            new PropertyColumnMapping("Note", "Note", typeof (string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof (int), true),
            new PropertyColumnMapping("Stato", "Stato", typeof (int), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof (string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof (string), true),
            new PropertyColumnMapping("UserNameInvio", "UserNameInvio", typeof (string), true),
            new PropertyColumnMapping("VersioneXsd", "VersioneXsd", typeof (string), true),
            new PropertyColumnMapping("TipoFattura", "Tipo", typeof (int), true),
            new PropertyColumnMapping("TipoInvio", "TipoInvio", typeof (int), true),
            new PropertyColumnMapping("RifAnnProgressivoInvio", "RifAnnProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("RifAnnNomenclatura", "RifAnnNomenclatura", typeof (string), true),
            new PropertyColumnMapping("RifAnnTipoFattura", "RifAnnTipo", typeof (int), true)
        };

        /// <summary>
        /// Writes only the five fields filled in after a send (outcome, date, user, file
        /// identifier, sent flag), leaving every other column as stored.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsAggiornamentoDatiInvio =
        {
            new PropertyColumnMapping("Esito", "Esito", typeof (string), true),
            new PropertyColumnMapping("DataInvio", "DataInvio", typeof (DateTime), true),
            new PropertyColumnMapping("UserNameInvio", "UserNameInvio", typeof (string), true),
            new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof (string), true),
            new PropertyColumnMapping("Inviato", "Inviato", typeof (int), true)
        };

        /// <summary>
        /// Pairs ProgressivoInvio with Nomenclatura and Sorgente, a tighter match than
        /// DeleteProgressivoInvioMappings, which leaves Nomenclatura out.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereProgressivoInvioMappings =
        {
            new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof (string), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };
    }
}
