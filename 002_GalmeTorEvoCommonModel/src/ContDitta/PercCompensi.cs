/*
 * Flat record of 75 properties: amounts as decimal, most dates as DateTime, and codes and
 * descriptive details as strings. A single DefaultMappings array lists every property exactly
 * once, in declaration order. Each entry uses the same name for property and column, with the
 * property's own CLR type. Anything that maps rows through that array depends on it matching the
 * properties. A new property without an entry, or an entry whose type differs from the property,
 * falls outside the mapping. ToString gives a one-line summary built from the year and three of
 * the CLI-prefixed text fields.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Plain class with no serialization attributes and no validation, so every setter stores
    /// whatever it is given.
    /// </summary>
    public class PercCompensi
    {
        /// <summary>
        /// Declared long and mapped as Int64 below. Changing the property type also requires
        /// changing that mapping entry to match.
        /// </summary>
        public long IdCompenso { get; set; }
        public int Anno { get; set; }
        public string CodPerc { get; set; }
        public int CodSit { get; set; }
        public string Causale { get; set; }
        public string EvEcc { get; set; }
        /// <summary>
        /// Anticipazione and Erede are bool, so a record built in code without setting them holds
        /// false.
        /// </summary>
        public bool Anticipazione { get; set; }
        public int AnnoRif { get; set; }
        public string NDoc { get; set; }
        /// <summary>
        /// DataDoc, DataPag, DataMod and CLIDataNasc are non-nullable DateTime. An unset value is
        /// therefore DateTime.MinValue, not null, and can only be detected by comparing with that
        /// value.
        /// </summary>
        public DateTime DataDoc { get; set; }
        /// <summary>
        /// The amount properties are decimal, so sums and differences keep exact decimal digits
        /// with no binary rounding, unlike the double amounts in PrimaNota_Reg.
        /// </summary>
        public decimal TotPagato { get; set; }
        public decimal ContrPrev4 { get; set; }
        public decimal ContrPrev2 { get; set; }
        public decimal Iva { get; set; }
        public decimal RimbSpese { get; set; }
        public decimal RitAcconto { get; set; }
        public decimal AddReg { get; set; }
        public decimal ImponibAnniPrec { get; set; }
        public decimal RitAnniPrec { get; set; }
        public decimal ImponibARit { get; set; }
        public decimal Ritenuta { get; set; }
        public DateTime DataPag { get; set; }
        public decimal AmmontareLordo { get; set; }
        public decimal NonSogg { get; set; }
        public decimal AltreNonSogg { get; set; }
        public decimal RitenuteSospese { get; set; }
        public decimal AddRegSosp { get; set; }
        public string Note { get; set; }
        public string User { get; set; }
        public DateTime DataMod { get; set; }
        /// <summary>
        /// Progr1 is decimal, while Progr2 further down is long. Both are mapped with those same
        /// types, so the two cannot be swapped or merged without changing the mapping too.
        /// </summary>
        public decimal Progr1 { get; set; }
        public decimal ContribGestione { get; set; }
        public decimal ContribCassa { get; set; }
        public decimal RitImposta { get; set; }
        public decimal AddRegAcconto { get; set; }
        public decimal AddRegImposta { get; set; }
        public decimal Imponibile { get; set; }
        public decimal SpeseRimb { get; set; }
        public decimal RitenuteRimb { get; set; }
        public string CodTributo { get; set; }
        public bool Erede { get; set; }
        /// <summary>
        /// The CLI-prefixed properties, from here down to CLICodCom, sit directly on each row. No
        /// id in this class links them to a separate record, so each row carries its own copy.
        /// </summary>
        public string CLICodFisc { get; set; }
        public string CLICognNome { get; set; }
        public string CLINome { get; set; }
        public string CLISesso { get; set; }
        public DateTime CLIDataNasc { get; set; }
        public string CLIComuneNasc { get; set; }
        public string CLIProvNasc { get; set; }
        public string CLIComune { get; set; }
        public string CLIProv { get; set; }
        public string CLICodReg { get; set; }
        public string CLIIndirizzo { get; set; }
        public string CLICodFiscEstero { get; set; }
        public string CLILocResEstero { get; set; }
        public string CLICodStatoEstero { get; set; }
        public string CLIIndirizzoEstero { get; set; }
        public string CLIRitenuta { get; set; }
        public string CLICausPrev { get; set; }
        public string CLICausPrevDescr { get; set; }
        public string CLICodTrib { get; set; }
        public decimal CLIImpRit { get; set; }
        public decimal CLIAliqRit { get; set; }
        public decimal CLIAliqCassaOrd { get; set; }
        public decimal CLIAliqGestSep { get; set; }
        /// <summary>
        /// Unlike DataPag and DataDoc, this value is a string and is mapped as string, so no date
        /// format is checked or enforced by the model.
        /// </summary>
        public string DataPagF24 { get; set; }
        public string CLICodCom { get; set; }
        public decimal AddComAcconto { get; set; }
        public decimal AddComImposta { get; set; }
        public decimal AddComSosp { get; set; }
        public string Codice { get; set; }
        public long Progr2 { get; set; }
        /// <summary>
        /// NonInviareCu, RitenutaNonVersata and NonResSchumacker are int rather than bool, so any
        /// int can be stored. The model puts no range on them.
        /// </summary>
        public int NonInviareCu { get; set; }
        public int RitenutaNonVersata { get; set; }
        public int NonResSchumacker { get; set; }
        public string CategorieParticolari { get; set; }

        /// <summary>
        /// Example: Anno 2023 with CLICognNome "A", CLINome "B" and CLIIndirizzo "C" gives "Anno:
        /// 2023 - A B - C". string.Format renders null strings as empty, so unset names leave only
        /// the separators.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Anno: {0} - {1} {2} - {3}", Anno, CLICognNome, CLINome, CLIIndirizzo);
        }

        /// <summary>
        /// One entry per property, in declaration order, with identical property and column names.
        /// IdCompenso and Anno are the only entries that pass false as the last argument, and every
        /// other entry passes true. What that flag does is decided by PropertyColumnMapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("IdCompenso","IdCompenso", typeof(Int64),false),
            new PropertyColumnMapping("Anno", "Anno", typeof(int),false),
            new PropertyColumnMapping("CodPerc", "CodPerc", typeof(string), true),
            new PropertyColumnMapping("CodSit", "CodSit", typeof(int), true),
            new PropertyColumnMapping("Causale", "Causale", typeof(string), true),
            new PropertyColumnMapping("EvEcc", "EvEcc", typeof(string), true),
            new PropertyColumnMapping("Anticipazione", "Anticipazione", typeof(bool), true),
            new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof(int), true),
            new PropertyColumnMapping("NDoc", "NDoc", typeof(string), true),
            new PropertyColumnMapping("DataDoc", "DataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("TotPagato", "TotPagato", typeof(decimal), true),
            new PropertyColumnMapping("ContrPrev4", "ContrPrev4", typeof(decimal), true),
            new PropertyColumnMapping("ContrPrev2", "ContrPrev2", typeof(decimal), true),
            new PropertyColumnMapping("Iva", "Iva", typeof(decimal), true),
            new PropertyColumnMapping("RimbSpese", "RimbSpese", typeof(decimal), true),
            new PropertyColumnMapping("RitAcconto", "RitAcconto", typeof(decimal), true),
            new PropertyColumnMapping("AddReg", "AddReg", typeof(decimal), true),
            new PropertyColumnMapping("ImponibAnniPrec", "ImponibAnniPrec", typeof(decimal), true),
            new PropertyColumnMapping("RitAnniPrec", "RitAnniPrec", typeof(decimal), true),
            new PropertyColumnMapping("ImponibARit", "ImponibARit", typeof(decimal), true),
            new PropertyColumnMapping("Ritenuta", "Ritenuta", typeof(decimal), true),
            new PropertyColumnMapping("DataPag", "DataPag", typeof(DateTime), true),
            new PropertyColumnMapping("AmmontareLordo", "AmmontareLordo", typeof(decimal), true),
            new PropertyColumnMapping("NonSogg", "NonSogg", typeof(decimal), true),
            new PropertyColumnMapping("AltreNonSogg", "AltreNonSogg", typeof(decimal), true),
            new PropertyColumnMapping("RitenuteSospese", "RitenuteSospese", typeof(decimal), true),
            new PropertyColumnMapping("AddRegSosp", "AddRegSosp", typeof(decimal), true),
            new PropertyColumnMapping("Note", "Note", typeof(string), true),
            new PropertyColumnMapping("User", "User", typeof(string), true),
            new PropertyColumnMapping("DataMod", "DataMod", typeof(DateTime), true),
            new PropertyColumnMapping("Progr1", "Progr1", typeof(decimal), true),
            new PropertyColumnMapping("ContribGestione", "ContribGestione", typeof(decimal), true),
            new PropertyColumnMapping("ContribCassa", "ContribCassa", typeof(decimal), true),
            new PropertyColumnMapping("RitImposta", "RitImposta", typeof(decimal), true),
            new PropertyColumnMapping("AddRegAcconto", "AddRegAcconto", typeof(decimal), true),
            new PropertyColumnMapping("AddRegImposta", "AddRegImposta", typeof(decimal), true),
            new PropertyColumnMapping("Imponibile", "Imponibile", typeof(decimal), true),
            new PropertyColumnMapping("SpeseRimb", "SpeseRimb", typeof(decimal), true),
            new PropertyColumnMapping("RitenuteRimb", "RitenuteRimb", typeof(decimal), true),
            new PropertyColumnMapping("CodTributo", "CodTributo", typeof(string), true),
            new PropertyColumnMapping("Erede", "Erede", typeof(bool), true),
            new PropertyColumnMapping("CLICodFisc", "CLICodFisc", typeof(string), true),
            new PropertyColumnMapping("CLICognNome", "CLICognNome", typeof(string), true),
            new PropertyColumnMapping("CLINome", "CLINome", typeof(string), true),
            new PropertyColumnMapping("CLISesso", "CLISesso", typeof(string), true),
            new PropertyColumnMapping("CLIDataNasc", "CLIDataNasc", typeof(DateTime), true),
            new PropertyColumnMapping("CLIComuneNasc", "CLIComuneNasc", typeof(string), true),
            new PropertyColumnMapping("CLIProvNasc", "CLIProvNasc", typeof(string), true),
            new PropertyColumnMapping("CLIComune", "CLIComune", typeof(string), true),
            new PropertyColumnMapping("CLIProv", "CLIProv", typeof(string), true),
            new PropertyColumnMapping("CLICodReg", "CLICodReg", typeof(string), true),
            new PropertyColumnMapping("CLIIndirizzo", "CLIIndirizzo", typeof(string), true),
            new PropertyColumnMapping("CLICodFiscEstero", "CLICodFiscEstero", typeof(string), true),
            new PropertyColumnMapping("CLILocResEstero", "CLILocResEstero", typeof(string), true),
            new PropertyColumnMapping("CLICodStatoEstero", "CLICodStatoEstero", typeof(string), true),
            new PropertyColumnMapping("CLIIndirizzoEstero", "CLIIndirizzoEstero", typeof(string), true),
            new PropertyColumnMapping("CLIRitenuta", "CLIRitenuta", typeof(string), true),
            new PropertyColumnMapping("CLICausPrev", "CLICausPrev", typeof(string), true),
            new PropertyColumnMapping("CLICausPrevDescr", "CLICausPrevDescr", typeof(string), true),
            new PropertyColumnMapping("CLICodTrib", "CLICodTrib", typeof(string), true),
            new PropertyColumnMapping("CLIImpRit", "CLIImpRit", typeof(decimal), true),
            new PropertyColumnMapping("CLIAliqRit", "CLIAliqRit", typeof(decimal), true),
            new PropertyColumnMapping("CLIAliqCassaOrd", "CLIAliqCassaOrd", typeof(decimal), true),
            new PropertyColumnMapping("CLIAliqGestSep", "CLIAliqGestSep", typeof(decimal), true),
            new PropertyColumnMapping("DataPagF24", "DataPagF24", typeof(string), true),
            new PropertyColumnMapping("CLICodCom", "CLICodCom", typeof(string), true),
            new PropertyColumnMapping("AddComAcconto", "AddComAcconto", typeof(decimal), true),
            new PropertyColumnMapping("AddComImposta", "AddComImposta", typeof(decimal), true),
            new PropertyColumnMapping("AddComSosp", "AddComSosp", typeof(decimal), true),
            new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
            new PropertyColumnMapping("Progr2", "Progr2", typeof(Int64), true),
            new PropertyColumnMapping("NonInviareCu", "NonInviareCu", typeof(int), true),
            new PropertyColumnMapping("RitenutaNonVersata", "RitenutaNonVersata", typeof(int), true),
            new PropertyColumnMapping("NonResSchumacker", "NonResSchumacker", typeof(int), true),
            new PropertyColumnMapping("CategorieParticolari", "CategorieParticolari", typeof(string), true)
        };
    }
}
