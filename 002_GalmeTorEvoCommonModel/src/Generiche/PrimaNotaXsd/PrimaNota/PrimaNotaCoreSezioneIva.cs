/*
 * Describes one row of the DettaglioFattura_SezioneIva table, whose name TableName returns,
 * together with static PropertyColumnMapping arrays. Each mapping pairs two names with a CLR type.
 * The arrays form column sets for a full row, a set list, an insert, a delete and several where
 * filters. In every mapping the type equals the declared type of the property with the same first
 * name, so changing a property's type means changing it in each array that lists it.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System.Windows.Forms;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{
    #region Mapping
    public class PrimaNotaCoreSezioneIva
    {
        #region Properties
        /// <summary>
        /// Full column list of 31 entries. Id and IdPrimaNotaDatiGenerici use the four-argument
        /// constructor ending in false. The other 29 use the five-argument form with true at both
        /// ends. Each first name matches a property on this class, and the two names are identical
        /// except for IdIV, which is paired with "IdIv".
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int), false),
            new PropertyColumnMapping(true, "IdIV", "IdIv", typeof(int), true),
            new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(string), true),
            new PropertyColumnMapping(true, "IV", "IV", typeof(string), true),
            new PropertyColumnMapping(true, "PercComp", "PercComp", typeof(double), true),
            new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof(string), true),
            new PropertyColumnMapping(true, "Conto", "Conto", typeof(string), true),
            new PropertyColumnMapping(true, "Detraib", "Detraib", typeof(double), true),
            new PropertyColumnMapping(true, "IvaPerCassa", "IvaPerCassa", typeof(string), true),
            new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof(double), true),
            new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof(double), true),
            new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof(double), true),
            new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof(double), true),
            new PropertyColumnMapping(true, "IvaPerCassaForzata", "IvaPerCassaForzata", typeof(short), true),
            new PropertyColumnMapping(true, "Id_RegMargine", "Id_RegMargine", typeof(int), true),
            new PropertyColumnMapping(true, "RipartAcqImp", "RipartAcqImp", typeof(double), true),
            new PropertyColumnMapping(true, "CessioneBeAmm", "CessioneBeAmm", typeof(short), true),
            new PropertyColumnMapping(true, "CessioneBeAmmEseguito", "CessioneBeAmmEseguito", typeof(short), true),
            new PropertyColumnMapping(true, "PassaggiInterni", "PassaggiInterni", typeof(short), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
            new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int), true),
            new PropertyColumnMapping(true, "NaturaOriginale", "NaturaOriginale", typeof(string), true),
            new PropertyColumnMapping(true, "EsigibilitaIVA", "EsigibilitaIVA", typeof(string), true),
            new PropertyColumnMapping(true, "AliquotaOriginale", "AliquotaOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ImponibileOriginale", "ImponibileOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ImpostaOriginale", "ImpostaOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ForzatoNaturaIva", "ForzatoNaturaIva", typeof(int), true),
        };

        /// <summary>
        /// Has the same 30 entries as DefaultMappings, in the same order, minus Id.
        /// IdPrimaNotaDatiGenerici stays in this list. Id appears only in DefaultMappings,
        /// MappingsInsert, DeleteMappings and MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int), false),
            new PropertyColumnMapping(true, "IdIV", "IdIv", typeof(int), true),
            new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(string), true),
            new PropertyColumnMapping(true, "IV", "IV", typeof(string), true),
            new PropertyColumnMapping(true, "PercComp", "PercComp", typeof(double), true),
            new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof(string), true),
            new PropertyColumnMapping(true, "Conto", "Conto", typeof(string), true),
            new PropertyColumnMapping(true, "Detraib", "Detraib", typeof(double), true),
            new PropertyColumnMapping(true, "IvaPerCassa", "IvaPerCassa", typeof(string), true),
            new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof(double), true),
            new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof(double), true),
            new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof(double), true),
            new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof(double), true),
            new PropertyColumnMapping(true, "IvaPerCassaForzata", "IvaPerCassaForzata", typeof(short), true),
            new PropertyColumnMapping(true, "Id_RegMargine", "Id_RegMargine", typeof(int), true),
            new PropertyColumnMapping(true, "RipartAcqImp", "RipartAcqImp", typeof(double), true),
            new PropertyColumnMapping(true, "CessioneBeAmm", "CessioneBeAmm", typeof(short), true),
            new PropertyColumnMapping(true, "CessioneBeAmmEseguito", "CessioneBeAmmEseguito", typeof(short), true),
            new PropertyColumnMapping(true, "PassaggiInterni", "PassaggiInterni", typeof(short), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
            new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int), true),
            new PropertyColumnMapping(true, "NaturaOriginale", "NaturaOriginale", typeof(string), true),
            new PropertyColumnMapping(true, "EsigibilitaIVA", "EsigibilitaIVA", typeof(string), true),
            new PropertyColumnMapping(true, "AliquotaOriginale", "AliquotaOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ImponibileOriginale", "ImponibileOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ImpostaOriginale", "ImpostaOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ForzatoNaturaIva", "ForzatoNaturaIva", typeof(int), true),
        };

        /// <summary>
        /// Entry for entry the same as DefaultMappings, Id included. The two are separate arrays,
        /// so editing one leaves the other unchanged.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsInsert =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int), false),
            new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int), false),
            new PropertyColumnMapping(true, "IdIV", "IdIv", typeof(int), true),
            new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(string), true),
            new PropertyColumnMapping(true, "IV", "IV", typeof(string), true),
            new PropertyColumnMapping(true, "PercComp", "PercComp", typeof(double), true),
            new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof(string), true),
            new PropertyColumnMapping(true, "Conto", "Conto", typeof(string), true),
            new PropertyColumnMapping(true, "Detraib", "Detraib", typeof(double), true),
            new PropertyColumnMapping(true, "IvaPerCassa", "IvaPerCassa", typeof(string), true),
            new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof(double), true),
            new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof(double), true),
            new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof(double), true),
            new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof(double), true),
            new PropertyColumnMapping(true, "IvaPerCassaForzata", "IvaPerCassaForzata", typeof(short), true),
            new PropertyColumnMapping(true, "Id_RegMargine", "Id_RegMargine", typeof(int), true),
            new PropertyColumnMapping(true, "RipartAcqImp", "RipartAcqImp", typeof(double), true),
            new PropertyColumnMapping(true, "CessioneBeAmm", "CessioneBeAmm", typeof(short), true),
            new PropertyColumnMapping(true, "CessioneBeAmmEseguito", "CessioneBeAmmEseguito", typeof(short), true),
            new PropertyColumnMapping(true, "PassaggiInterni", "PassaggiInterni", typeof(short), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
            new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int), true),
            new PropertyColumnMapping(true, "NaturaOriginale", "NaturaOriginale", typeof(string), true),
            new PropertyColumnMapping(true, "EsigibilitaIVA", "EsigibilitaIVA", typeof(string), true),
            new PropertyColumnMapping(true, "AliquotaOriginale", "AliquotaOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ImponibileOriginale", "ImponibileOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ImpostaOriginale", "ImpostaOriginale", typeof(double), true),
            new PropertyColumnMapping(true, "ForzatoNaturaIva", "ForzatoNaturaIva", typeof(int), true),
        };

        /// <summary>
        /// Single Id entry built with the three-argument constructor; it has the same content as
        /// MappingsWhereId but is a separate array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        /// <summary>
        /// Filters on IdPrimaNotaDatiGenerici instead of Id, using the same three-argument form as
        /// the Id filters.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdPrimaNotaDatiGenerici =
        {
            new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int)),
        };

        /// <summary>
        /// Three-column filter on Anno, Mese and TipologiaDocumento. It is built with the
        /// five-argument form of the full lists rather than the three-argument form of the other
        /// filters. All three are int properties whose unset value is 0.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereAnnoMeseTipo =
        {
            new PropertyColumnMapping(true, "Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
            new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int), true),
        };

        /// <summary>
        /// One-entry list with only Mese. Its entry is the same as the Mese entry in
        /// MappingsWhereAnnoMeseTipo, and Anno and TipologiaDocumento are left out.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetMese =
        {
            new PropertyColumnMapping(true, "Mese", "Mese", typeof(int), true),
        };

        /// <summary>
        /// Defaults to 0 on a new instance. It is the only column in DeleteMappings and
        /// MappingsWhereId and is absent from MappingsSet.
        /// </summary>
        public int Id { get; set; }
        public int IdPrimaNotaDatiGenerici { get; set; }
        /// <summary>
        /// Computed and read-only, and listed in no mapping array; every instance returns the same
        /// table name.
        /// </summary>
        public string TableName { get { return "DettaglioFattura_SezioneIva"; } }


        /// <summary>
        /// Every array lists this property by the string "IdIV", so renaming the property leaves
        /// those strings pointing at the old name.
        /// </summary>
        public int IdIV { get; set; }
        public string RegIva { get; set; }
        public string IV { get; set; }
        /// <summary>
        /// Amounts are double, so sums follow binary floating point: 0.1 + 0.2 gives
        /// 0.30000000000000004. Round before comparing totals.
        /// </summary>
        public double Imponibile { get; set; }
        public double Imposta { get; set; }
        /// <summary>
        /// ImpostaSplitPayment and DescrizioneIV have no entry in any mapping array above, unlike
        /// the neighbouring Imponibile and Imposta.
        /// </summary>
        public double ImpostaSplitPayment { get; set; }
        public string DescrizioneIV { get; set; }
        public double PercComp { get; set; }
        public string CodFiscDefunto { get; set; }
        public string Conto { get; set; }
        public double Detraib { get; set; }
        /// <summary>
        /// IvaPerCassa is a string while IvaPerCassaForzata below is a short; each mapping uses the
        /// matching typeof.
        /// </summary>
        public string IvaPerCassa { get; set; }
        public double ImpDetrFisc { get; set; }
        public double NoImpDetrFisc { get; set; }
        public double ImpDetrIrap { get; set; }
        public double NoImpDetrIrap { get; set; }
        /// <summary>
        /// Declared short to match typeof(short) in its mappings, as are CessioneBeAmm,
        /// CessioneBeAmmEseguito and PassaggiInterni. Switching any of them to bool or int needs
        /// the same change in each array that lists it.
        /// </summary>
        public short IvaPerCassaForzata { get; set; }
        public int Id_RegMargine { get; set; }
        /// <summary>
        /// Natura is an int and has no mapping entry, while NaturaOriginale below is a mapped
        /// string.
        /// </summary>
        public int Natura { get; set; }
        public double RipartAcqImp { get; set; }
        public short CessioneBeAmm { get; set; }
        public short CessioneBeAmmEseguito { get; set; }
        public short PassaggiInterni { get; set; }
        /// <summary>
        /// Anno and Mese are plain ints with no range check here. Together with TipologiaDocumento,
        /// they are the columns of MappingsWhereAnnoMeseTipo.
        /// </summary>
        public int Anno { get; set; }
        public int Mese { get; set; }
        public int TipologiaDocumento { get; set; }
        public string NaturaOriginale { get; set; }
        public string EsigibilitaIVA { get; set; }
        public double AliquotaOriginale { get; set; }
        /// <summary>
        /// Aliquota has no mapping entry; only AliquotaOriginale, declared above, is mapped.
        /// </summary>
        public double Aliquota { get; set; }
        public double ImponibileOriginale { get; set; }
        public double ImpostaOriginale { get; set; }
        /// <summary>
        /// ForzatoNaturaIva is the last entry in each of the three full lists, where its int type
        /// matches typeof(int).
        /// </summary>
        public int ForzatoNaturaIva { get; set; }
        #endregion
    }
    #endregion
}
