/*
 * Holds one row of the Cont_Sch table as a serializable object, together with the static lists
 * that pair each property with a database column of the same name and type. DefaultMappings covers
 * every stored column. SetMappings lists the columns to write and leaves out FatturaElettronica
 * and StatoCoAna. The two "Where" lists name the columns that select the rows an update targets,
 * SetMappingsCodAtt limits an update to CodAtt, and the shorter "Light" and import lists cover
 * only some of the columns. Most properties are plain auto-properties, but Conto, DataPagRisc,
 * Desc, Desc2 and Progressivo_Tipo_BeneDismesso change the value on read or write. Equals and
 * GetHashCode both use the same six members: Progr1, Progr1Padre, Conto, D_A, CO and IV.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Implementa la tabelle Cont_Sch(+IdCont).
    /// </summary>
    [Serializable]
    public class ContSch
    {
        #region Mappings

        /// <summary>
        /// Array di mappings: Mapping tra Campi db e Properties **** IMPORTANTE *** in questo array devono essere definiti tutti i campi e non solo i campi chiave.
        /// In questo modo possono essere impostate sulle properties entity impostate a NULL a loro volta da DB.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                 new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
                 new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof (int), true),
                 new PropertyColumnMapping("AnnProgr1Padre", "AnnProgr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping("APCR", "APCR", typeof (string), true),
                 new PropertyColumnMapping("CEE", "CEE", typeof (string), true),
                 new PropertyColumnMapping("CEEA", "CEEA", typeof (string), true),
                 new PropertyColumnMapping("CEED", "CEED", typeof (string), true),
                 new PropertyColumnMapping("CO", "CO", typeof (string), true),
                 new PropertyColumnMapping("CodAtt", "CodAtt", typeof (string), true),
                 new PropertyColumnMapping("Conto", "Conto", typeof (string), true),
                 new PropertyColumnMapping("Corr_NumFatt_A", "Corr_NumFatt_A", typeof (string), true),
                 new PropertyColumnMapping("Corr_NumFatt_Da", "Corr_NumFatt_Da", typeof (string), true),
                 new PropertyColumnMapping("D_A", "D_A", typeof (string), true),
                 new PropertyColumnMapping("Data", "Data", typeof (DateTime), true),
                 new PropertyColumnMapping("DataDoc", "DataDoc", typeof (DateTime), true),
                 new PropertyColumnMapping("DataOra", "DataOra", typeof (string), true),
                 new PropertyColumnMapping("DataPagRisc", "DataPagRisc", typeof (DateTime), true),
                 new PropertyColumnMapping("Desc", "Desc", typeof (string), true),
                 new PropertyColumnMapping("Desc2", "Desc2", typeof (string), true),
                 new PropertyColumnMapping("Desc2Manuale", "Desc2Manuale", typeof (string), true),
                 new PropertyColumnMapping("Detraib", "Detraib", typeof (decimal), true),
                 new PropertyColumnMapping("DocColl", "DocColl", typeof (string), true),
                 new PropertyColumnMapping("Escludi", "Escludi", typeof (bool), true),
                 new PropertyColumnMapping("EscludiMillometro", "EscludiMillometro", typeof (int), true),
                 new PropertyColumnMapping("Esercizio", "Esercizio", typeof (decimal), true),
                 new PropertyColumnMapping("Id_Cespite", "Id_Cespite", typeof (int), true),
                 new PropertyColumnMapping("Id_RegMargine", "Id_RegMargine", typeof (int), true),
                 new PropertyColumnMapping("IdCO", "IdCO", typeof (int), true),
                 new PropertyColumnMapping("IdCont", "IdCont", typeof (int), true),
                 new PropertyColumnMapping("IdIV", "IdIV", typeof (int), true),
                 new PropertyColumnMapping("IdRR", "IdRR", typeof (decimal), true),
                 new PropertyColumnMapping("ImpDetrFisc", "ImpDetrFisc", typeof (decimal), true),
                 new PropertyColumnMapping("ImpDetrIrap", "ImpDetrIrap", typeof (decimal), true),
                 new PropertyColumnMapping("Imponibile", "Imponibile", typeof (decimal), true),
                 new PropertyColumnMapping("ImponibileIvaDetraib", "ImponibileIvaDetraib", typeof (decimal), true),
                 new PropertyColumnMapping("ImponibileIvaNonDetraib", "ImponibileIvaNonDetraib", typeof (decimal), true),
                 new PropertyColumnMapping("Importo", "Importo", typeof (decimal), true),
                 new PropertyColumnMapping("ImportoSegno", "ImportoSegno", typeof (decimal), true),
                 new PropertyColumnMapping("Imposta", "Imposta", typeof (decimal), true),
                 new PropertyColumnMapping("ImpostaNonDetr", "ImpostaNonDetr", typeof (decimal), true),
                 new PropertyColumnMapping("IV", "IV", typeof (string), true),
                 new PropertyColumnMapping("IvaDetr_PercComp", "IvaDetr_PercComp", typeof (decimal), true),
                 new PropertyColumnMapping("Mese", "Mese", typeof (long), true),
                 new PropertyColumnMapping("Millometro", "Millometro", typeof (long), true),
                 new PropertyColumnMapping("NoImpDetrFisc", "NoImpDetrFisc", typeof (decimal), true),
                 new PropertyColumnMapping("NoImpDetrIrap", "NoImpDetrIrap", typeof (decimal), true),
                 new PropertyColumnMapping("NotaUsernameData", "NotaUsernameData", typeof (string), true),
                 new PropertyColumnMapping("Note", "Note", typeof (string), true),
                 new PropertyColumnMapping("NumeDoc", "NumeDoc", typeof (string), true),
                 new PropertyColumnMapping("NumePro", "NumePro", typeof (int), true),
                 new PropertyColumnMapping("NumePro1", "NumePro1", typeof (string), true),
                 new PropertyColumnMapping("NumeRif", "NumeRif", typeof (string), true),
                 new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof (string), true),
                 new PropertyColumnMapping("P", "P", typeof (bool), true),
                 new PropertyColumnMapping("PA", "PA", typeof (string), true),
                 new PropertyColumnMapping("Pagato", "Pagato", typeof (bool), true),
                 new PropertyColumnMapping("PaginaGiornale", "PaginaGiornale", typeof (long), true),
                 new PropertyColumnMapping("PaginaRegIva", "PaginaRegIva", typeof (long), true),
                 new PropertyColumnMapping("PE", "PE", typeof (string), true),
                 new PropertyColumnMapping("PercComp", "PercComp", typeof (decimal), true),
                 new PropertyColumnMapping("Progr1", "Progr1", typeof (decimal), true),
                 new PropertyColumnMapping("Progr1Descr", "Progr1Descr", typeof (string), true),
                 new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping("Progr2", "Progr2", typeof (int), true),
                 new PropertyColumnMapping("Provenienza", "Provenienza", typeof (string), true),
                 new PropertyColumnMapping("R", "R", typeof (bool), true),
                 new PropertyColumnMapping("RateiRisconti", "RateiRisconti", typeof (bool), true),
                 new PropertyColumnMapping("RegimeCont", "RegimeCont", typeof (int), true),
                 new PropertyColumnMapping("RegIVA", "RegIVA", typeof (string), true),
                 new PropertyColumnMapping("RegREDD", "RegREDD", typeof (string), true),
                 new PropertyColumnMapping("RipartAcqImp", "RipartAcqImp", typeof (int), true),
                 new PropertyColumnMapping("SaldoPartita", "SaldoPartita", typeof (decimal), true),
                 new PropertyColumnMapping("Sbilancio", "Sbilancio", typeof (decimal), true),
                 new PropertyColumnMapping("Sezione", "Sezione", typeof (int), true),
                 new PropertyColumnMapping("StampataLiqIva", "StampataLiqIva", typeof (bool), true),
                 new PropertyColumnMapping("StampatoGiornale", "StampatoGiornale", typeof (bool), true),
                 new PropertyColumnMapping("StampatoRegIva", "StampatoRegIva", typeof (bool), true),
                 new PropertyColumnMapping("StatoBlackList", "StatoBlackList", typeof (int), true),
                 new PropertyColumnMapping("Temp", "Temp", typeof (bool), true),
                 new PropertyColumnMapping("Tipo_Cespite", "Tipo_Cespite", typeof (string), true),
                 new PropertyColumnMapping("TipoRegSpesometro", "TipoRegSpesometro", typeof (int), true),
                 new PropertyColumnMapping("UserName", "UserName", typeof (string), true),
                 new PropertyColumnMapping("ProgrAnno", "ProgrAnno", typeof (long), true),
                 new PropertyColumnMapping("IvaPerCassa", "IvaPerCassa", typeof (string), true),
                 new PropertyColumnMapping("DataOperazione", "DataOperazione", typeof (DateTime), true),
                 new PropertyColumnMapping("AnnIvaPerCassaProgr1Padre", "AnnIvaPerCassaProgr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping("PercIvaPerCassa", "PercIvaPerCassa", typeof (decimal), true),
                 new PropertyColumnMapping("IvaPerCassaForzata", "IvaPerCassaForzata", typeof (long), true),
                 new PropertyColumnMapping("EsclusioneIvaPerCassa", "EsclusioneIvaPerCassa", typeof (long), true),
                 new PropertyColumnMapping("NonVisAperta", "NonVisAperta", typeof (long), true),
                 new PropertyColumnMapping("Progressivo_Tipo_BeneDismesso", "Progressivo_Tipo_BeneDismesso", typeof (string), true),
                 new PropertyColumnMapping("TipoAcquisto_BlackList", "TipoAcquisto_BlackList", typeof (long), true),
                 new PropertyColumnMapping("PagamentoCon", "PagamentoCon", typeof (string), true),
                 new PropertyColumnMapping("ImportoPagato", "ImportoPagato", typeof (decimal), true),
                 new PropertyColumnMapping("AnnIvaPerCassaProgr1Fatt", "AnnIvaPerCassaProgr1Fatt", typeof (decimal), true),
                 new PropertyColumnMapping("Desc_Qta_RegMargine", "Desc_Qta_RegMargine", typeof (string), true),
                 new PropertyColumnMapping("CessioneBeAmm", "CessioneBeAmm", typeof (int), true),
                 new PropertyColumnMapping("EscludiDaControlloProf", "EscludiDaControlloProf", typeof (long), true),
                 new PropertyColumnMapping("EscludiDaControlloForf", "EscludiDaControlloForf", typeof (long), true),
                 new PropertyColumnMapping("CodFiscDefunto", "CodFiscDefunto", typeof (string), true),
                 new PropertyColumnMapping("FatturaElettronica", "FatturaElettronica", typeof (int), true),
                 new PropertyColumnMapping("StatoCoAna", "StatoCoAna", typeof (int), true)

        };

        /// <summary>
        /// Array di mappings: Mapping tra Campi db e Properties per il Set **** IMPORTANTE *** in questo array devono essere definiti tutti i campi che intendi valorizzare sul db e non solo i campi chiave.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings = {
                 new PropertyColumnMapping(true, "Anno", "Anno", typeof (int), true),
                 new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof (int)),
                 new PropertyColumnMapping(true, "AnnProgr1Padre", "AnnProgr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping("APCR", "APCR", typeof (string)),
                 new PropertyColumnMapping(true, "CEE", "CEE", typeof (string), true),
                 new PropertyColumnMapping(true, "CEEA", "CEEA", typeof (string), true),
                 new PropertyColumnMapping(true, "CEED", "CEED", typeof (string), true),
                 new PropertyColumnMapping("CO", "CO", typeof (string)),
                 new PropertyColumnMapping(true, "CodAtt", "CodAtt", typeof (string), true),
                 new PropertyColumnMapping("Conto", "Conto", typeof (string)),
                 new PropertyColumnMapping(true, "Corr_NumFatt_A", "Corr_NumFatt_A", typeof (string), true),
                 new PropertyColumnMapping(true, "Corr_NumFatt_Da", "Corr_NumFatt_Da", typeof (string), true),
                 new PropertyColumnMapping("D_A", "D_A", typeof (string)),
                 new PropertyColumnMapping("Data", "Data", typeof (DateTime)),
                 new PropertyColumnMapping("DataDoc", "DataDoc", typeof (DateTime)),
                 new PropertyColumnMapping("DataOra", "DataOra", typeof (string)),
                 new PropertyColumnMapping(true, "DataPagRisc", "DataPagRisc", typeof (DateTime), true),
                 new PropertyColumnMapping(true, "Desc", "Desc", typeof (string), true),
                 new PropertyColumnMapping(true, "Desc2", "Desc2", typeof (string), true),
                 new PropertyColumnMapping(true, "Desc2Manuale", "Desc2Manuale", typeof (string), true),
                 new PropertyColumnMapping(true, "Detraib", "Detraib", typeof (decimal), true),
                 new PropertyColumnMapping(true, "DocColl", "DocColl", typeof (string), true),
                 new PropertyColumnMapping(true, "Escludi", "Escludi", typeof (bool), true),
                 new PropertyColumnMapping(true, "EscludiMillometro", "EscludiMillometro", typeof (int), true),
                 new PropertyColumnMapping(true, "Esercizio", "Esercizio", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Id_Cespite", "Id_Cespite", typeof (int), true),
                 new PropertyColumnMapping(true, "Id_RegMargine", "Id_RegMargine", typeof (int), true),
                 new PropertyColumnMapping("IdCO", "IdCO", typeof (int)),
                 new PropertyColumnMapping("IdCont", "IdCont", typeof (int)),
                 new PropertyColumnMapping(true, "IdIV", "IdIV", typeof (int), true),
                 new PropertyColumnMapping(true, "IdRR", "IdRR", typeof (decimal), true),
                 new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof (decimal), true),
                 new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof (decimal), true),
                 new PropertyColumnMapping(true, "ImponibileIvaDetraib", "ImponibileIvaDetraib", typeof (decimal), true),
                 new PropertyColumnMapping(true, "ImponibileIvaNonDetraib", "ImponibileIvaNonDetraib", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Importo", "Importo", typeof (decimal), true),
                 new PropertyColumnMapping(true, "ImportoSegno", "ImportoSegno", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Imposta", "Imposta", typeof (decimal), true),
                 new PropertyColumnMapping(true, "ImpostaNonDetr", "ImpostaNonDetr", typeof (decimal), true),
                 new PropertyColumnMapping(true, "IV", "IV", typeof (string), true),
                 new PropertyColumnMapping(true, "IvaDetr_PercComp", "IvaDetr_PercComp", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Mese", "Mese", typeof (long), true),
                 new PropertyColumnMapping(true, "Millometro", "Millometro", typeof (long), true),
                 new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof (decimal), true),
                 new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof (decimal), true),
                 new PropertyColumnMapping(true, "NotaUsernameData", "NotaUsernameData", typeof (string), true),
                 new PropertyColumnMapping(true, "Note", "Note", typeof (string), true),
                 new PropertyColumnMapping(true, "NumeDoc", "NumeDoc", typeof (string), true),
                 new PropertyColumnMapping(true, "NumePro", "NumePro", typeof (int), true),
                 new PropertyColumnMapping(true, "NumePro1", "NumePro1", typeof (string), true),
                 new PropertyColumnMapping(true, "NumeRif", "NumeRif", typeof (string), true),
                 new PropertyColumnMapping(true, "NumRegIva", "NumRegIva", typeof (string), true),
                 new PropertyColumnMapping(true, "P", "P", typeof (bool), true),
                 new PropertyColumnMapping(true, "PA", "PA", typeof (string), true),
                 new PropertyColumnMapping(true, "Pagato", "Pagato", typeof (bool), true),
                 new PropertyColumnMapping(true, "PaginaGiornale", "PaginaGiornale", typeof (long), true),
                 new PropertyColumnMapping(true, "PaginaRegIva", "PaginaRegIva", typeof (long), true),
                 new PropertyColumnMapping("PE", "PE", typeof (string)),
                 new PropertyColumnMapping(true, "PercComp", "PercComp", typeof (decimal), true),
                 new PropertyColumnMapping("Progr1", "Progr1", typeof (decimal)),
                 new PropertyColumnMapping(true, "Progr1Descr", "Progr1Descr", typeof (string), true),
                 new PropertyColumnMapping(true, "Progr1Padre", "Progr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping("Progr2", "Progr2", typeof (int)),
                 new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof (string), true),
                 new PropertyColumnMapping(true, "R", "R", typeof (bool), true),
                 new PropertyColumnMapping(true, "RateiRisconti", "RateiRisconti", typeof (bool), true),
                 new PropertyColumnMapping(true, "RegimeCont", "RegimeCont", typeof (int), true),
                 new PropertyColumnMapping(true, "RegIVA", "RegIVA", typeof (string), true),
                 new PropertyColumnMapping(true, "RegREDD", "RegREDD", typeof (string), true),
                 new PropertyColumnMapping(true, "RipartAcqImp", "RipartAcqImp", typeof (int), true),
                 new PropertyColumnMapping(true, "SaldoPartita", "SaldoPartita", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Sbilancio", "Sbilancio", typeof (decimal), true),
                 new PropertyColumnMapping("Sezione", "Sezione", typeof (int)),
                 new PropertyColumnMapping(true, "StampataLiqIva", "StampataLiqIva", typeof (bool), true),
                 new PropertyColumnMapping(true, "StampatoGiornale", "StampatoGiornale", typeof (bool), true),
                 new PropertyColumnMapping(true, "StampatoRegIva", "StampatoRegIva", typeof (bool), true),
                 new PropertyColumnMapping(true, "StatoBlackList", "StatoBlackList", typeof (int), true),
                 new PropertyColumnMapping(true, "Temp", "Temp", typeof (bool), true),
                 new PropertyColumnMapping(true, "Tipo_Cespite", "Tipo_Cespite", typeof (string), true),
                 new PropertyColumnMapping(true, "TipoRegSpesometro", "TipoRegSpesometro", typeof (int), true),
                 new PropertyColumnMapping("UserName", "UserName", typeof (string)),
                 new PropertyColumnMapping(true, "ProgrAnno", "ProgrAnno", typeof (long), true),
                 new PropertyColumnMapping(true, "IvaPerCassa", "IvaPerCassa", typeof (string), true),
                 new PropertyColumnMapping(true, "DataOperazione", "DataOperazione", typeof (DateTime), true),
                 new PropertyColumnMapping(true, "AnnIvaPerCassaProgr1Padre", "AnnIvaPerCassaProgr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping(true, "PercIvaPerCassa", "PercIvaPerCassa", typeof (decimal), true),
                 new PropertyColumnMapping(true, "IvaPerCassaForzata", "IvaPerCassaForzata", typeof (long), true),
                 new PropertyColumnMapping(true, "EsclusioneIvaPerCassa", "EsclusioneIvaPerCassa", typeof (long), true),
                 new PropertyColumnMapping(true, "NonVisAperta", "NonVisAperta", typeof (long), true),
                 new PropertyColumnMapping(true, "Progressivo_Tipo_BeneDismesso", "Progressivo_Tipo_BeneDismesso", typeof (string), true),
                 new PropertyColumnMapping(true, "TipoAcquisto_BlackList", "TipoAcquisto_BlackList", typeof (long), true),
                 new PropertyColumnMapping(true, "PagamentoCon", "PagamentoCon", typeof (string), true),
                 new PropertyColumnMapping(true, "ImportoPagato", "ImportoPagato", typeof (decimal), true),
                 new PropertyColumnMapping(true, "AnnIvaPerCassaProgr1Fatt", "AnnIvaPerCassaProgr1Fatt", typeof (decimal), true),
                 new PropertyColumnMapping(true, "Desc_Qta_RegMargine", "Desc_Qta_RegMargine", typeof (string), true),
                 new PropertyColumnMapping(true, "CessioneBeAmm", "CessioneBeAmm", typeof (int), true),
                 new PropertyColumnMapping(true, "EscludiDaControlloProf", "EscludiDaControlloProf", typeof (long), true),
                 new PropertyColumnMapping(true, "EscludiDaControlloForf", "EscludiDaControlloForf", typeof (long), true),
                 new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof (string), true)
        };

        /// <summary>
        /// Mapping to Update where id_cont and anno
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdContAnno = {
                 new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
                 new PropertyColumnMapping("Anno", "Anno", typeof(int))
        };

        /// <summary>
        /// Mapping to Update where id_cont and Progr1 and Progr2
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdContProgr1Progr2 = {
                 new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
                 new PropertyColumnMapping("Progr1", "Progr1", typeof(decimal)),
                 new PropertyColumnMapping("Progr2", "Progr2", typeof(int))
        };

        /// <summary>
        /// Mapping to Update for CodeAtt
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappingsCodAtt = {
                 new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string), true)
        };

        /// <summary>
        /// A shorter list of 17 columns drawn from DefaultMappings: Anno, CO, Conto, Data, DataOra,
        /// Esercizio, IdCO, IdCont, IdIV, Provenienza, RegIVA, RipartAcqImp, the three Stampat*
        /// flags, Tipo_Cespite and UserName. Each entry repeats the property name, column name,
        /// type and trailing true of its DefaultMappings entry. A change to a column's type or name
        /// in DefaultMappings must be made here too, or the two lists will stop agreeing.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsLightControlli = {
                 new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
                 new PropertyColumnMapping("CO", "CO", typeof (string), true),
                 new PropertyColumnMapping("Conto", "Conto", typeof (string), true),
                 new PropertyColumnMapping("Data", "Data", typeof (DateTime), true),
                 new PropertyColumnMapping("DataOra", "DataOra", typeof (string), true),
                 new PropertyColumnMapping("Esercizio", "Esercizio", typeof (decimal), true),
                 new PropertyColumnMapping("IdCO", "IdCO", typeof (int), true),
                 new PropertyColumnMapping("IdCont", "IdCont", typeof (int), true),
                 new PropertyColumnMapping("IdIV", "IdIV", typeof (int), true),
                 new PropertyColumnMapping("Provenienza", "Provenienza", typeof (string), true),
                 new PropertyColumnMapping("RegIVA", "RegIVA", typeof (string), true),
                 new PropertyColumnMapping("RipartAcqImp", "RipartAcqImp", typeof (int), true),
                 new PropertyColumnMapping("StampataLiqIva", "StampataLiqIva", typeof (bool), true),
                 new PropertyColumnMapping("StampatoGiornale", "StampatoGiornale", typeof (bool), true),
                 new PropertyColumnMapping("StampatoRegIva", "StampatoRegIva", typeof (bool), true),
                 new PropertyColumnMapping("Tipo_Cespite", "Tipo_Cespite", typeof (string), true),
                 new PropertyColumnMapping("UserName", "UserName", typeof (string), true)
        };

        /// <summary>
        /// A shorter list of 11 columns drawn from DefaultMappings: Anno, Data, DataOra, Esercizio,
        /// IdCont, NumePro, NumRegIva, Progr1, Progr1Padre, Provenienza and UserName. It has the
        /// same trailing true and the same types as the full list. Of the six members compared by
        /// Equals, only Progr1 and Progr1Padre appear here, while Conto, D_A, CO and IV do not.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsLight = {
                 new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
                 new PropertyColumnMapping("Data", "Data", typeof (DateTime), true),
                 new PropertyColumnMapping("DataOra", "DataOra", typeof (string), true),
                 new PropertyColumnMapping("Esercizio", "Esercizio", typeof (decimal), true),
                 new PropertyColumnMapping("IdCont", "IdCont", typeof (int), true),
                 new PropertyColumnMapping("NumePro", "NumePro", typeof (int), true),
                 new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof (string), true),
                 new PropertyColumnMapping("Progr1", "Progr1", typeof (decimal), true),
                 new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof (decimal), true),
                 new PropertyColumnMapping("Provenienza", "Provenienza", typeof (string), true),
                 new PropertyColumnMapping("UserName", "UserName", typeof (string), true)
        };

        /// <summary>
        /// Usata per importazione della fattura elettronica
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappingsImportazioneFe = {
                 new PropertyColumnMapping("Progr1", "Progr1", typeof (decimal), true),
                 new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof (int), true),
                 new PropertyColumnMapping("NumePro", "NumePro", typeof (int), true),
                 new PropertyColumnMapping("Provenienza", "Provenienza", typeof (string), true),
                 new PropertyColumnMapping("RegIVA", "RegIVA", typeof (string), true),
                 new PropertyColumnMapping("UserName", "UserName", typeof (string), true),
                 new PropertyColumnMapping("DataOra", "DataOra", typeof (string), true)
        };


        #endregion

        #region Properties

        /// <summary>
        /// Tabella di riferimento
        /// </summary>
        public string TableName => "Cont_Sch";

        /// <summary>
        /// Returns D_A unchanged unless D_A is null, empty, or matches "D" under Utils.EqualsTIC;
        /// in those cases it returns an empty string. For example, D_A = "A" gives Avere "A", and
        /// D_A = "D" gives Avere "". Dare below is the mirror case, so any value other than null,
        /// empty, "D" or "A" comes back from both properties.
        /// </summary>
        public string Avere => string.IsNullOrEmpty(D_A) || Utils.EqualsTIC(D_A, "D") ? string.Empty : D_A;

        /// <summary>
        /// The mirror of Avere: returns an empty string when D_A is null, empty, or matches "A"
        /// under Utils.EqualsTIC, and returns D_A otherwise. For example, D_A = "D" gives Dare "D"
        /// and Avere "". D_A = "A" gives Dare "" and Avere "A". With D_A empty, both sides are "".
        /// </summary>
        public string Dare => string.IsNullOrEmpty(D_A) || Utils.EqualsTIC(D_A, "A") ? string.Empty : D_A;
        /// <summary>
        /// No mapping list in this class names this property, so the column lists never read or
        /// write it. It only holds what code sets on the object, and it starts as false.
        /// </summary>
        public bool Agr_IvaNonDetrAl45041 { get; set; }
        /// <summary>
        /// Anno is the second column of MappingsWhereIdContAnno, after IdCont. In SetMappings it is
        /// the first entry and uses the five-argument form with both true flags.
        /// </summary>
        public int Anno { get; set; }
        /// <summary>
        /// AnnoRif is written through the short three-argument form in SetMappings. It is also one
        /// of the seven columns in DefaultMappingsImportazioneFe.
        /// </summary>
        public int AnnoRif { get; set; }

        /// <summary>
        /// Listed in SetMappings with both true flags. It is not part of the equality key, unlike
        /// Progr1Padre.
        /// </summary>
        public decimal AnnProgr1Padre { get; set; }

        /// <summary>
        /// APCR is one of the SetMappings entries that use the three-argument form without the
        /// leading and trailing true flags.
        /// </summary>
        public string APCR { get; set; }

        public string CEE { get; set; }

        public string CEEA { get; set; }

        public string CEED { get; set; }

        /// <summary>
        /// CO is one of the six members that Equals and GetHashCode use. Because Equals calls
        /// CO.Equals on this instance, CO must be non-null whenever instances are compared or
        /// hashed. It is written through the three-argument form in SetMappings.
        /// </summary>
        public string CO { get; set; }

        /// <summary>
        /// CodAtt is the only column in SetMappingsCodAtt, which is the list for updates that
        /// change just this value.
        /// </summary>
        public string CodAtt { get; set; }

        /// <summary>
        /// Stores Conto exactly as it was set, including lower-case letters and null. Only reads
        /// normalise the value.
        /// </summary>
        private string _conto;
        public string Conto
        {
            // Reads null as an empty string and otherwise return the stored text upper-cased with
            // the current culture, so "ab12" reads as "AB12". Because of this, Equals and
            // GetHashCode can call Conto's methods without a null check, and two rows whose
            // accounts differ only in letter case compare as equal.
            get => _conto == null ? "" : _conto.ToUpper();
            // Stores the value without converting it, so a null set here still reads back as "".
            set => _conto = value;
        }

        /// <summary>
        /// Included in SetMappings with both true flags. Its pair, Corr_NumFatt_Da, is stored and
        /// mapped the same way.
        /// </summary>
        public string Corr_NumFatt_A { get; set; }

        public string Corr_NumFatt_Da { get; set; }

        /// <summary>
        /// D_A feeds the Avere and Dare split above and is one of the equality members. Equals and
        /// GetHashCode call methods on it directly, so those calls need it to be non-null. It is
        /// written through the three-argument form in SetMappings.
        /// </summary>
        public string D_A { get; set; }

        /// <summary>
        /// Data and DataDoc are both written through the three-argument form in SetMappings. Data
        /// also appears in both Light lists.
        /// </summary>
        public DateTime Data { get; set; }

        public DateTime DataDoc { get; set; }

        /// <summary>
        /// DataOra is a string rather than a DateTime. It is the one column present in
        /// DefaultMappingsLightControlli, DefaultMappingsLight and DefaultMappingsImportazioneFe
        /// alike.
        /// </summary>
        public string DataOra { get; set; }

        /// <summary>
        /// Holds the value as set. The getter below raises it to a minimum date the first time it
        /// is read.
        /// </summary>
        private DateTime _dataPagRisc;
        public DateTime DataPagRisc
        {
            get
            {
                // A date earlier than ModelGbConstantValue.GB_MINDATE_WO_HOUR, including the
                // default DateTime of a new instance, is replaced by that constant. The
                // replacement is written back into the field, so reading the property also changes
                // the object's state.
                if (_dataPagRisc < ModelGbConstantValue.GB_MINDATE_WO_HOUR) _dataPagRisc = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                // Values at or above the minimum are returned exactly as stored.
                return _dataPagRisc;
            }
            // The setter accepts any date without checking it. The floor is applied only by the
            // getter, so an early date stays stored until the property is first read.
            set => _dataPagRisc = value;
        }

        /// <summary>
        /// The backing field starts as null and Desc reads as null until something is assigned.
        /// Only the setter turns null into "".
        /// </summary>
        private string _desc;
        public string Desc
        {
            get => _desc;
            // Null or empty input, as judged by Utils.IsStringNullOrEmpty, is stored as "". Any
            // other text is passed through Utils.GbSubstring with start 0 and length 50 before it
            // is stored.
            set => _desc = Utils.IsStringNullOrEmpty(value) ? "" : Utils.GbSubstring(value, 0, 50);
        }

        private string _desc2;
        public string Desc2
        {
            get => _desc2;
            // Uses the same rule as Desc: null or empty becomes "", and other text goes through
            // Utils.GbSubstring(value, 0, 50). Desc2Manuale below has no such step and stores
            // whatever it receives.
            set => _desc2 = Utils.IsStringNullOrEmpty(value) ? "" : Utils.GbSubstring(value, 0, 50);
        }

        /// <summary>
        /// A plain auto-property. Unlike Desc2, it is neither shortened nor changed from null to
        /// "".
        /// </summary>
        public string Desc2Manuale { get; set; }

        public decimal Detraib { get; set; }

        public string DocColl { get; set; }

        public bool Escludi { get; set; }

        public int EscludiMillometro { get; set; }

        public decimal Esercizio { get; set; }

        public int Id_Cespite { get; set; }

        public int Id_RegMargine { get; set; }

        /// <summary>
        /// IdCO is written through the three-argument form in SetMappings and is one of the columns
        /// in DefaultMappingsLightControlli.
        /// </summary>
        public int IdCO { get; set; }

        /// <summary>
        /// IdCont is the first column in MappingsWhereIdContAnno, and the first column in
        /// MappingsWhereIdContProgr1Progr2.
        /// </summary>
        public int IdCont { get; set; }

        public int IdIV { get; set; }

        public decimal IdRR { get; set; }

        public decimal ImpDetrFisc { get; set; }

        public decimal ImpDetrIrap { get; set; }

        public decimal Imponibile { get; set; }

        public decimal ImponibileIvaDetraib { get; set; }

        public decimal ImponibileIvaNonDetraib { get; set; }

        public decimal Importo { get; set; }

        public decimal ImportoSegno { get; set; }

        public decimal Imposta { get; set; }

        public decimal ImpostaNonDetr { get; set; }

        /// <summary>
        /// IV is one of the six equality members. Equals and GetHashCode call its methods directly,
        /// so it must be non-null whenever instances are compared or hashed.
        /// </summary>
        public string IV { get; set; }

        public decimal IvaDetr_PercComp { get; set; }

        /// <summary>
        /// Mese and Millometro are long properties, and their entries in the mapping lists are
        /// declared with typeof(long) to match.
        /// </summary>
        public long Mese { get; set; }

        public long Millometro { get; set; }

        public decimal NoImpDetrFisc { get; set; }

        public decimal NoImpDetrIrap { get; set; }

        public string NotaUsernameData { get; set; }

        public string Note { get; set; }

        public string NumeDoc { get; set; }

        /// <summary>
        /// NumePro appears in DefaultMappingsLight and in DefaultMappingsImportazioneFe, as well as
        /// in the full lists.
        /// </summary>
        public int NumePro { get; set; }

        public string NumePro1 { get; set; }

        public string NumeRif { get; set; }

        public string NumRegIva { get; set; }

        public bool P { get; set; }

        public string PA { get; set; }

        public bool Pagato { get; set; }

        public long PaginaGiornale { get; set; }

        public long PaginaRegIva { get; set; }

        /// <summary>
        /// PE is written through the three-argument form in SetMappings, unlike PA just above,
        /// which uses the five-argument form.
        /// </summary>
        public string PE { get; set; }

        public decimal PercComp { get; set; }

        /// <summary>
        /// Progr1 is an equality member and the second column of MappingsWhereIdContProgr1Progr2.
        /// It is written through the three-argument form in SetMappings. Because it is a decimal,
        /// 5.0m and 5.00m count as the same value in Equals.
        /// </summary>
        public decimal Progr1 { get; set; }

        public string Progr1Descr { get; set; }

        /// <summary>
        /// Progr1Padre is compared in Equals and summed into GetHashCode. It is also present in
        /// DefaultMappingsLight.
        /// </summary>
        public decimal Progr1Padre { get; set; }

        /// <summary>
        /// Progr2 is the third column of MappingsWhereIdContProgr1Progr2, after IdCont and Progr1.
        /// </summary>
        public int Progr2 { get; set; }

        /// <summary>
        /// Provenienza appears in every list in this class except the two Where lists and
        /// SetMappingsCodAtt.
        /// </summary>
        public string Provenienza { get; set; }

        public bool R { get; set; }

        public bool RateiRisconti { get; set; }

        public int RegimeCont { get; set; }

        /// <summary>
        /// RegIVA appears in DefaultMappingsLightControlli and DefaultMappingsImportazioneFe as
        /// well as in the full lists.
        /// </summary>
        public string RegIVA { get; set; }

        public string RegREDD { get; set; }

        public int RipartAcqImp { get; set; }

        public decimal SaldoPartita { get; set; }

        public decimal Sbilancio { get; set; }

        /// <summary>
        /// Sezione is written through the three-argument form in SetMappings.
        /// </summary>
        public int Sezione { get; set; }

        public bool StampataLiqIva { get; set; }

        public bool StampatoGiornale { get; set; }

        public bool StampatoRegIva { get; set; }

        public int StatoBlackList { get; set; }

        public bool Temp { get; set; }

        public string Tipo_Cespite { get; set; }

        public int TipoRegSpesometro { get; set; }

        /// <summary>
        /// UserName is written through the three-argument form in SetMappings. It also appears in
        /// all three shorter lists.
        /// </summary>
        public string UserName { get; set; }

        public long ProgrAnno { get; set; }

        public string IvaPerCassa { get; set; }

        public DateTime DataOperazione { get; set; }

        public decimal AnnIvaPerCassaProgr1Padre { get; set; }

        public decimal PercIvaPerCassa { get; set; }

        public long IvaPerCassaForzata { get; set; }

        public long EsclusioneIvaPerCassa { get; set; }

        public long NonVisAperta { get; set; }
        
        /// <summary>
        /// Stores the value as set. Only reads change null to an empty string.
        /// </summary>
        private string _progressivoTipoBeneDismesso;
        public string Progressivo_Tipo_BeneDismesso
        {
            // Reads null as string.Empty, so callers never get null from this property. A new
            // instance therefore reads as "" here.
            get => _progressivoTipoBeneDismesso ?? string.Empty;
            set => _progressivoTipoBeneDismesso = value;
        }

        public long TipoAcquisto_BlackList { get; set; }

        public string PagamentoCon { get; set; }

        public decimal ImportoPagato { get; set; }

        public decimal AnnIvaPerCassaProgr1Fatt { get; set; }

        public string Desc_Qta_RegMargine { get; set; }

        public int CessioneBeAmm { get; set; }

        public long EscludiDaControlloProf { get; set; }

        public long EscludiDaControlloForf { get; set; }

        public string CodFiscDefunto { get; set; }

        /// <summary>
        /// FatturaElettronica is listed in DefaultMappings but has no entry in SetMappings. Writes
        /// that use SetMappings therefore do not carry this property.
        /// </summary>
        public int FatturaElettronica { get; set; }

        /// <summary>
        /// StatoCoAna is also read through DefaultMappings but has no entry in SetMappings, so
        /// writes that use SetMappings do not carry it.
        /// </summary>
        public int StatoCoAna { get; set; }

        #endregion

        #region Method

        /// <summary>
        /// Forza l'uguaglianza degli oggetti ContSch.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Casts obj straight to ContSch, so a null obj or an object of another type makes the
            // call throw instead of returning false. Progr1 and Progr1Padre are compared as
            // decimals. Conto is compared after its getter has upper-cased it, so "c01" equals
            // "C01". D_A, CO and IV are compared with string.Equals, which is ordinal and
            // case-sensitive, and must be non-null on this instance.
            return Progr1 == ((ContSch)obj).Progr1 && Progr1Padre == ((ContSch)obj).Progr1Padre && Conto.Equals(((ContSch)obj).Conto) && D_A.Equals(((ContSch)obj).D_A) && CO.Equals(((ContSch)obj).CO) && IV.Equals(((ContSch)obj).IV);
        }

        /// <summary>
        /// Sommatoria degli hashCode dei campi chiave.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Adds the hash codes of the same six members that Equals compares, so equal instances
            // give equal sums: decimals that are equal hash the same, and Conto is already
            // upper-cased. In C#'s default unchecked context, an overflowing sum wraps around
            // instead of throwing. Because addition ignores order, swapping the values of CO and
            // IV between two rows leaves the hash the same.
            return Progr1.GetHashCode() + Progr1Padre.GetHashCode() + Conto.GetHashCode() + D_A.GetHashCode() + CO.GetHashCode() + IV.GetHashCode();
        }

        #endregion
    }
}
