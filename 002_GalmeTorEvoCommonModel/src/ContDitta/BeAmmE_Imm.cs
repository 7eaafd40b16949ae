/*
 * Carries one record of codes, descriptions, years, dates, amounts and percentages as plain
 * auto-properties with no validation and no derived values. DefaultMappings pairs every property
 * with a column of the same name and the same type, in declaration order, and passes true as the
 * last argument each time. Unlike its sibling classes, this one offers no smaller mapping arrays,
 * so code that needs a subset of columns must build its own. A new property is not covered by
 * DefaultMappings until an entry for it is added there too.
 */
#region

using GalmeTor.Evo.Core.Data.Mapping;

#endregion

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// Until assigned, numbers read 0, the two bools read false, the five DateTime properties read
    /// DateTime.MinValue and strings read null.
    /// </summary>
    public class BeAmmE_Imm
    {
        #region Public Properties

        /// <summary>
        /// Anno is int, while AnnoCessione, AnnoDocum and AnnoEntrInFunz below are short. Copying
        /// Anno into one of them needs an explicit cast, and the mapping declares each with its own
        /// type.
        /// </summary>
        public int Anno { get; set; }

        public short AnnoCessione { get; set; }

        public short AnnoDocum { get; set; }

        public short AnnoEntrInFunz { get; set; }

        public string CausaCess { get; set; }

        /// <summary>
        /// The Desc strings (CespiteDesc, PadreDesc, SottospecieDesc, TabContiDesc) sit beside code
        /// fields with matching stems, such as CodTabConti. Nothing here keeps a code and its text
        /// in step, so each must be set on its own.
        /// </summary>
        public string CespiteDesc { get; set; }

        public string Classe { get; set; }

        public string Cliente { get; set; }

        public string CodAtt { get; set; }

        public string CodClasse { get; set; }

        public string CodCliente { get; set; }

        public string CodFornitore { get; set; }

        public string CodSottospecie { get; set; }

        /// <summary>
        /// CodTabConti is int, while the other Cod fields in this class are strings.
        /// </summary>
        public int CodTabConti { get; set; }

        public string ContoCostoBene { get; set; }

        /// <summary>
        /// Amounts are double, so binary rounding applies: 0.1 + 0.2 gives 0.30000000000000004.
        /// Compare with a tolerance, or round before display or equality checks.
        /// </summary>
        public double CostoAmmortizzabile { get; set; }

        /// <summary>
        /// The plain and Civ variants, and the Civ and Fisc pairs further down, hold parallel
        /// figures. No code here derives one from the other.
        /// </summary>
        public double CostoAmmortizzabileCiv { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset date shows up as DateTime.MinValue (year 1), not as
        /// null. Code testing whether a date was given has to compare against that value.
        /// </summary>
        public System.DateTime DataCessione { get; set; }

        public System.DateTime DataDocum { get; set; }

        public System.DateTime DataEntrInFunz { get; set; }

        public System.DateTime DataIncDecr { get; set; }

        public string Descrizione { get; set; }

        public string EscludiDaStuParam { get; set; }

        public double FondoCiv { get; set; }

        public double FondoFisc { get; set; }

        public string Fornitore { get; set; }

        public int Giorni { get; set; }

        public string GruppoBene { get; set; }

        public int IdCont { get; set; }

        /// <summary>
        /// IdGruppo is int here, whereas BeAmmE_GruppoSpecie stores IdGruppo as a string. Moving a
        /// value between the two needs parsing or formatting.
        /// </summary>
        public int IdGruppo { get; set; }

        public int IdIncDecr { get; set; }

        /// <summary>
        /// Spelled IDPadre, and the mapping repeats that exact text. A rename must update the
        /// property and both mapping strings together, or they stop matching.
        /// </summary>
        public int IDPadre { get; set; }

        public int IdPertinenza { get; set; }

        /// <summary>
        /// IdSpecie is a string, like the IdSpecie in BeAmmE_GruppoSpecie.
        /// </summary>
        public string IdSpecie { get; set; }

        public int ImmobilizzazioniCod { get; set; }

        /// <summary>
        /// Only Importata and Nota_Credito are bool. Flag-like fields further down, such as
        /// SoggettoSuperAmmTo and OrdineAccettato, are int.
        /// </summary>
        public bool Importata { get; set; }

        public double ImpTotaleDaPNota { get; set; }

        public double ImpTotCiv { get; set; }

        public double ImpTotFisc { get; set; }

        public double MinusPlus { get; set; }

        public string N_Fatt_Acq { get; set; }

        public string N_Fatt_Vend { get; set; }

        public int N_U { get; set; }

        public bool Nota_Credito { get; set; }

        public string NumeroIva { get; set; }

        public string NumeroIvaCli { get; set; }

        public int NumOrd { get; set; }

        public int NuovoProgressivo { get; set; }

        public int OldProgressivoImp { get; set; }

        public string PadreDesc { get; set; }

        /// <summary>
        /// The percentage fields are double with no range check, and nothing in this class fixes
        /// whether a value like twenty percent is stored as 20 or 0.2.
        /// </summary>
        public double Perc1AnnoScelta { get; set; }

        public double PercAmm { get; set; }

        public double PercAmmCiv { get; set; }

        public double PercAnticipataScelta { get; set; }

        public double Progr1 { get; set; }

        /// <summary>
        /// Progr1_2 is int, while its neighbours Progr1 and Progr1Vendita are double, so values
        /// copied between them lose any fraction.
        /// </summary>
        public int Progr1_2 { get; set; }

        public double Progr1Vendita { get; set; }

        public int Progressivo { get; set; }

        public int ProgrIncrem { get; set; }

        public int SottoGruppo { get; set; }

        public string SottospecieDesc { get; set; }

        public string TabContiDesc { get; set; }

        /// <summary>
        /// Tipo is a free string with no restriction on its content.
        /// </summary>
        public string Tipo { get; set; }

        public int TitoloPossesso { get; set; }

        public double TotValBeneCiv { get; set; }

        public double TotValBeneFisc { get; set; }

        public int Ubicazione { get; set; }

        public double UsoPromiscuo { get; set; }

        public double ValoreBeneCiv { get; set; }

        public double ValoreBeneFisc { get; set; }

        public double ValoreCessioneCiv { get; set; }

        public double ValoreCessioneFisc { get; set; }

        /// <summary>
        /// DataConsegna, SoggettoSuperAmmTo and OrdineAccettato follow the alphabetical run that
        /// ends at ValoreCessioneFisc, and DefaultMappings keeps that same order at its end.
        /// </summary>
        public System.DateTime DataConsegna { get; set; }

        /// <summary>
        /// Being int rather than bool, these two accept any integer value, not only 0 and 1.
        /// </summary>
        public int SoggettoSuperAmmTo { get; set; }

        public int OrdineAccettato { get; set; }

        #endregion

        #region Public Fields

        /// <summary>
        /// Static and shared by all callers. Every entry passes true as its last argument and
        /// repeats the property name as the column name. Each declared type matches its property,
        /// including short for the three year fields and int for IdGruppo.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
                            {
                              new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
                              new PropertyColumnMapping("AnnoCessione", "AnnoCessione", typeof (short), true),
                              new PropertyColumnMapping("AnnoDocum", "AnnoDocum", typeof (short), true),
                              new PropertyColumnMapping("AnnoEntrInFunz", "AnnoEntrInFunz", typeof (short), true),
                              new PropertyColumnMapping("CausaCess", "CausaCess", typeof (string), true),
                              new PropertyColumnMapping("CespiteDesc", "CespiteDesc", typeof (string), true),
                              new PropertyColumnMapping("Classe", "Classe", typeof (string), true),
                              new PropertyColumnMapping("Cliente", "Cliente", typeof (string), true),
                              new PropertyColumnMapping("CodAtt", "CodAtt", typeof (string), true),
                              new PropertyColumnMapping("CodClasse", "CodClasse", typeof (string), true),
                              new PropertyColumnMapping("CodCliente", "CodCliente", typeof (string), true),
                              new PropertyColumnMapping("CodFornitore", "CodFornitore", typeof (string), true),
                              new PropertyColumnMapping("CodSottospecie", "CodSottospecie", typeof (string), true),
                              new PropertyColumnMapping("CodTabConti", "CodTabConti", typeof (int), true),
                              new PropertyColumnMapping("ContoCostoBene", "ContoCostoBene", typeof (string), true),
                              new PropertyColumnMapping("CostoAmmortizzabile", "CostoAmmortizzabile", typeof (double), true),
                              new PropertyColumnMapping("CostoAmmortizzabileCiv", "CostoAmmortizzabileCiv", typeof (double), true),
                              new PropertyColumnMapping("DataCessione", "DataCessione", typeof (System.DateTime), true),
                              new PropertyColumnMapping("DataDocum", "DataDocum", typeof (System.DateTime), true),
                              new PropertyColumnMapping("DataEntrInFunz", "DataEntrInFunz", typeof (System.DateTime), true),
                              new PropertyColumnMapping("DataIncDecr", "DataIncDecr", typeof (System.DateTime), true),
                              new PropertyColumnMapping("Descrizione", "Descrizione", typeof (string), true),
                              new PropertyColumnMapping("EscludiDaStuParam", "EscludiDaStuParam", typeof (string), true),
                              new PropertyColumnMapping("FondoCiv", "FondoCiv", typeof (double), true),
                              new PropertyColumnMapping("FondoFisc", "FondoFisc", typeof (double), true),
                              new PropertyColumnMapping("Fornitore", "Fornitore", typeof (string), true),
                              new PropertyColumnMapping("Giorni", "Giorni", typeof (int), true),
                              new PropertyColumnMapping("GruppoBene", "GruppoBene", typeof (string), true),
                              new PropertyColumnMapping("IdCont", "IdCont", typeof (int), true),
                              new PropertyColumnMapping("IdGruppo", "IdGruppo", typeof (int), true),
                              new PropertyColumnMapping("IdIncDecr", "IdIncDecr", typeof (int), true),
                              new PropertyColumnMapping("IDPadre", "IDPadre", typeof (int), true),
                              new PropertyColumnMapping("IdPertinenza", "IdPertinenza", typeof (int), true),
                              new PropertyColumnMapping("IdSpecie", "IdSpecie", typeof (string), true),
                              new PropertyColumnMapping("ImmobilizzazioniCod", "ImmobilizzazioniCod", typeof (int), true),
                              new PropertyColumnMapping("Importata", "Importata", typeof (bool), true),
                              new PropertyColumnMapping("ImpTotaleDaPNota", "ImpTotaleDaPNota", typeof (double), true),
                              new PropertyColumnMapping("ImpTotCiv", "ImpTotCiv", typeof (double), true),
                              new PropertyColumnMapping("ImpTotFisc", "ImpTotFisc", typeof (double), true),
                              new PropertyColumnMapping("MinusPlus", "MinusPlus", typeof (double), true),
                              new PropertyColumnMapping("N_Fatt_Acq", "N_Fatt_Acq", typeof (string), true),
                              new PropertyColumnMapping("N_Fatt_Vend", "N_Fatt_Vend", typeof (string), true),
                              new PropertyColumnMapping("N_U", "N_U", typeof (int), true),
                              new PropertyColumnMapping("Nota_Credito", "Nota_Credito", typeof (bool), true),
                              new PropertyColumnMapping("NumeroIva", "NumeroIva", typeof (string), true),
                              new PropertyColumnMapping("NumeroIvaCli", "NumeroIvaCli", typeof (string), true),
                              new PropertyColumnMapping("NumOrd", "NumOrd", typeof (int), true),
                              new PropertyColumnMapping("NuovoProgressivo", "NuovoProgressivo", typeof (int), true),
                              new PropertyColumnMapping("OldProgressivoImp", "OldProgressivoImp", typeof (int), true),
                              new PropertyColumnMapping("PadreDesc", "PadreDesc", typeof (string), true),
                              new PropertyColumnMapping("Perc1AnnoScelta", "Perc1AnnoScelta", typeof (double), true),
                              new PropertyColumnMapping("PercAmm", "PercAmm", typeof (double), true),
                              new PropertyColumnMapping("PercAmmCiv", "PercAmmCiv", typeof (double), true),
                              new PropertyColumnMapping("PercAnticipataScelta", "PercAnticipataScelta", typeof (double), true),
                              new PropertyColumnMapping("Progr1", "Progr1", typeof (double), true),
                              new PropertyColumnMapping("Progr1_2", "Progr1_2", typeof (int), true),
                              new PropertyColumnMapping("Progr1Vendita", "Progr1Vendita", typeof (double), true),
                              new PropertyColumnMapping("Progressivo", "Progressivo", typeof (int), true),
                              new PropertyColumnMapping("ProgrIncrem", "ProgrIncrem", typeof (int), true),
                              new PropertyColumnMapping("SottoGruppo", "SottoGruppo", typeof (int), true),
                              new PropertyColumnMapping("SottospecieDesc", "SottospecieDesc", typeof (string), true),
                              new PropertyColumnMapping("TabContiDesc", "TabContiDesc", typeof (string), true),
                              new PropertyColumnMapping("Tipo", "Tipo", typeof (string), true),
                              new PropertyColumnMapping("TitoloPossesso", "TitoloPossesso", typeof (int), true),
                              new PropertyColumnMapping("TotValBeneCiv", "TotValBeneCiv", typeof (double), true),
                              new PropertyColumnMapping("TotValBeneFisc", "TotValBeneFisc", typeof (double), true),
                              new PropertyColumnMapping("Ubicazione", "Ubicazione", typeof (int), true),
                              new PropertyColumnMapping("UsoPromiscuo", "UsoPromiscuo", typeof (double), true),
                              new PropertyColumnMapping("ValoreBeneCiv", "ValoreBeneCiv", typeof (double), true),
                              new PropertyColumnMapping("ValoreBeneFisc", "ValoreBeneFisc", typeof (double), true),
                              new PropertyColumnMapping("ValoreCessioneCiv", "ValoreCessioneCiv", typeof (double), true),
                              new PropertyColumnMapping("ValoreCessioneFisc", "ValoreCessioneFisc", typeof (double), true),
                              new PropertyColumnMapping("DataConsegna", "DataConsegna", typeof (System.DateTime), true),
                              new PropertyColumnMapping("SoggettoSuperAmmTo", "SoggettoSuperAmmTo", typeof (int), true),
                              new PropertyColumnMapping("OrdineAccettato", "OrdineAccettato", typeof (int), true)
                            };

        #endregion
    }
}
