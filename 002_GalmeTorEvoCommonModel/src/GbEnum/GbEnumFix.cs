/*
 * Groups several unrelated enums. Some carry [Serializable], and TipologiaCdCCdP and
 * TipologiaRegola attach display text through DescriptionAttribute from System.ComponentModel,
 * which callers read by reflection on each enum field.
 */
using System;
using System.ComponentModel;

namespace GalmeTor.Evo.Common.Model.GbEnum
{
    [Serializable]
    public enum CoAnaOpzioniEnum
    {
        /// <summary>
        /// Every member is numbered explicitly, from 0 to 21, so adding one at the end leaves the
        /// existing values unchanged.
        /// </summary>
        NonValorizzato = 0,
        UtenteBaseOrEsperto= 1,
        NumeroDimensioniCentriProfitto =2,
        NumeroCentriProfittoDimensione1 = 3,
        NumeroCentriProfittoDimensione2 = 4,
        NumeroCentriCostoSenzaBuzzo = 5,
        NumeroCentriCostoConBuzzo = 6,
        ModelloAdottato = 7,
        CompletamentoQuestionario = 8,
        UltimaFaseGestioneControlloElaborata = 9,
        StepQuestionario = 10,
        ModificaStrutturaCentriInCorso =11,
        RegolaAbbinamentoBase  = 12,
        RegolaAbbinamentoCodiceAttivita =13,
        RegolaAbbinamentoRegistroSezionale =14,
        RegolaAbbinamentoClienteFornitore =15,
        ForzaAperturaFrmRegoleRibaltamento = 16,
        GuidCentrodiCostoEliminato = 17,
        GuidCentrodiProfittoEliminato = 18,
        AggiornamentoPiacoCoGe = 19,
        EliminazionePiacoCoGe = 20,
        MostraSoloBimestreCorrente = 21,
    }

    [Serializable]
    public enum FaseGestioneControllo
    {
        /// <summary>
        /// Phases are numbered 1 to 4, with 0 meaning unset.
        /// </summary>
        NonValorizzato = 0,
        Questionario = 1,
        AnagraficaCdCorCdP = 2,
        RettificheCoAna = 3,
        ReportOrStampe = 4
    }

    /// <summary>
    /// This enum has no [Flags], yet 1 and 2 are distinct bits. CodiceFiscaleAndPartitaIva |
    /// Descrizione gives 3, which ToString prints as "3" because no member has that value.
    /// </summary>
    public enum GbCampiFiltroSelezioneCliForn
    {
        ConfigurazioneDefault = 0,
        CodiceFiscaleAndPartitaIva = 0x1,
        Descrizione = 0x2,
    }

    /// <summary>
    /// Values are implicit, 0 to 6 in declaration order, and ToString yields the member name as
    /// written, for example GbTab.
    /// </summary>
    public enum GbDatabasesEnum
    {
        GbDocFix,
        GbFix,
        GbKey,
        GbStruttura,
        GbTab,
        GbTabAnno,
        GbTelematico
    }

    [Serializable]
    public enum StepQuestionario
    {
        /// <summary>
        /// Steps run from 1 to 11 with 0 as unset, so numeric comparison follows declaration order;
        /// for example, StepFinale (11) is greater than CensimentoDimensioni (10).
        /// </summary>
        NonValorizzato = 0,
        SceltaUtente = 1,
        ConcettiBase = 2,
        ModelloUnSoloCentroProfitto = 3,
        ModelloUnSoloCentroCosto = 4,
        ModelloPiuCentriCosto = 5,
        ModelloPiuCentriProfitto = 6,
        ModelloPiuCentriProfittoPiuCentriCosto = 7,
        ModelloDueDimCentriProfitto = 8,
        ModelloDueDimCentriProfittoAndCentriCosto = 9,
        CensimentoDimensioni = 10,
        StepFinale = 11
    }


    [Serializable]
    public enum TipologiaCdCCdP
    {
        /// <summary>
        /// The readable text lives in the attribute, not in the short name. CC is 0, so it is the
        /// default.
        /// </summary>
        [Description("Centro di costo reale su centro di profitto")]
        CC = 0,
        [Description("Centro di costo fittizio di tipo buzzo per i costi")]
        BC = 1,
        [Description("Centro di costo fittizio di tipo buzzo per i ricavi")]
        BR = 2
    }

    [Serializable]
    public enum TipologiaRegola
    {
        /// <summary>
        /// NON_VALORIZZATA = 0 is the default, and RB to CLIFOR are 1 to 4, each with display text
        /// in its attribute.
        /// </summary>
        [Description("Non Valorizzata")]
        NON_VALORIZZATA = 0,
        [Description("Regola Base")]
        RB = 1,
        [Description("Codice Attività")]
        CODATT = 2,
        [Description("Sezionale")]
        SEZIONALE = 3,
        [Description("Clienti Fornitori")]
        CLIFOR = 4 
    }

    public enum TipologiaImpresa
    {
        /// <summary>
        /// NonSettata = 0 is the value an unset field holds.
        /// </summary>
        NonSettata = 0,
        Ordinaria = 1,
        Semplificata = 2
    }

    public enum TA13TabellaProdottiEnergeticiEnum
    {
        /// <summary>
        /// The numbers are the member values themselves, so a stored int can be cast straight to
        /// this type. A number not listed here gives an unnamed value, for which Enum.IsDefined
        /// returns false.
        /// </summary>
        BenzinaSenzaPiomboOttaniDa95A98 = 27101245,
        BenzinaSenzaPiomboOttaniOltre98 = 27101249,
        OliiDaGasTenoriDiZolfoFinoA0001 = 27101943,
        OlioDaGasDenTenDiZolfoFinoA0001 = 27102011,
    }

    public enum DescrizioneGestione
    {
        /// <summary>
        /// The only member is 1, so default(DescrizioneGestione) is 0 and matches no member.
        /// </summary>
        RegimeForfetario = 1
    }
}
