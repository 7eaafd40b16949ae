/*
 * Declares property-only contracts for CdC and CdP records, their links, dimensions and
 * combinations, rules with their detail rows, and ContSch entries. The interfaces refer to one
 * another only through Guid or Int64 properties such as IdCdC, IdCdP and IdRegola, never by
 * interface type, so any join is made by callers comparing those values. All of them except
 * ICoAna_RegolaDettaglio share one shape: a Guid Id, an int Anno, an int EliminatoLogicamente,
 * creation and modification timestamps with user names, and a bool IsNuovoRecord.
 */
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
    public interface ICoAna_CdC
    {
        Guid Id { get; set; }
        int Anno { get; set; }
        /// <summary>
        /// EliminatoLogicamente, Selezionato, Nascosto and CentroIntermedio are int rather than
        /// bool. The interface does not fix which numbers mean on and off, nor does it limit them
        /// to 0 or 1.
        /// </summary>
        int EliminatoLogicamente { get; set; }
        int Selezionato { get; set; }
        int Nascosto { get; set; }
        int CentroIntermedio { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        string Descrizione { get; set; }
        string Codice { get; set; }
        int OrdineVisualizzazione { get; set; }
        /// <summary>
        /// IsNuovoRecord is the only bool in this interface, kept apart from the int markers above.
        /// </summary>
        bool IsNuovoRecord { get; set; }
    }

    /// <summary>
    /// Links a CdC and a CdP through IdCdC and IdCdP. Tipologia is a plain string, so the type
    /// system does not check the codes it holds.
    /// </summary>
    public interface ICoAna_CdCCdP
    {
        Guid Id { get; set; }
        Guid IdCdC { get; set; }
        Guid IdCdP { get; set; }
        string Tipologia { get; set; }
        int Anno { get; set; }
        int EliminatoLogicamente { get; set; }
        int Selezionato { get; set; }
        int Nascosto { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        /// <summary>
        /// PercentualeRipartizione is a double with no range set here. Whether it runs 0 to 100 or
        /// 0 to 1, and whether the links must add up to a total, is left to implementers.
        /// </summary>
        double PercentualeRipartizione { get; set; }
        bool IsNuovoRecord { get; set; }
        string CriterioUsato { get; set; }
        string DescrizioneCriterio { get; set; }
    }

    public interface ICoAna_CdP
    {
        Guid Id { get; set; }
        Guid IdDimensioneCdP { get; set; }
        int Anno { get; set; }
        int EliminatoLogicamente { get; set; }
        int Selezionato { get; set; }
        int Nascosto { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        string Descrizione { get; set; }
        string Codice { get; set; }
        int OrdineVisualizzazione { get; set; }
        bool IsNuovoRecord { get; set; }
    }

    /// <summary>
    /// Holds two Guid values, IdCdPDimensione1 and IdCdPDimensione2. DescrizioneComposta is a
    /// separate settable string, so nothing in the interface rebuilds it from the pair.
    /// </summary>
    public interface ICoAna_CombinazioneCdP
    {
        Guid Id { get; set; }
        Guid IdCdPDimensione1 { get; set; }
        Guid IdCdPDimensione2 { get; set; }
        int Anno { get; set; }
        int EliminatoLogicamente { get; set; }
        int Selezionato { get; set; }
        int Nascosto { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        string DescrizioneComposta { get; set; }
        bool IsNuovoRecord { get; set; }
        int OrdineVisualizzazione { get; set; }
    }

    /// <summary>
    /// ContSch entries mix kinds of key: Guid properties for links such as IdRegola,
    /// IdCombinazioneCdP and IdCdC, and Int64 properties such as IdCo, Progr1, Progr2, Progr1Padre,
    /// IdFe, NumePro and ProgressivoRettifica.
    /// </summary>
    public interface ICoAna_ContSch
    {
        Guid Id { get; set; }
        Guid IdCoAnaContSchRif { get; set; }
        Guid IdSottocontoAnalitica { get; set; }
        Guid IdRegola { get; set; }
        Guid IdCombinazioneCdP { get; set; }
        Guid IdCdPDimensione1 { get; set; }
        Guid IdCdPDimensione2 { get; set; }
        Guid IdCdC { get; set; }
        Int64 IdCo { get; set; }
        Int64 Progr1 { get; set; }
        Int64 Progr2 { get; set; }
        Int64 Progr1Padre { get; set; }
        Int64 IdFe { get; set; }
        int Anno { get; set; }
        int EliminatoLogicamente { get; set; }
        /// <summary>
        /// EscludiApplicazioneRegola is an int marker like EliminatoLogicamente, held on each entry
        /// next to IdRegola.
        /// </summary>
        int EscludiApplicazioneRegola { get; set; }
        DateTime DataRegistrazione { get; set; }
        DateTime DataDoc { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        string Co { get; set; }
        string ContoCoGe { get; set; }
        string ContoCoAna { get; set; }
        string Causale { get; set; }
        string Note { get; set; }
        /// <summary>
        /// ImportoSegno is a double and DareAvere is a string, and the interface does not tie one
        /// to the other.
        /// </summary>
        double ImportoSegno { get; set; }
        bool IsNuovoRecord { get; set; }

        string DareAvere { get; set; }
        string DescrizionePrincipale { get; set; }
        string DescrizioneSecondaria { get; set; }
        string NumeDoc { get; set; }
        Int64 NumePro { get; set; }
        int OrdineVisualizzazione { get; set; }
        string CodAtt { get; set; }


        string NumRegIva { get; set; }
        string RegIva { get; set; }
        Int64 ProgressivoRettifica { get; set; }
    }

    public interface ICoAna_DimensioneCdP
    {
        Guid Id { get; set; }
        int Anno { get; set; }
        int EliminatoLogicamente { get; set; }
        int Selezionato { get; set; }
        int Nascosto { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        string Descrizione { get; set; }
        /// <summary>
        /// Dimensione is a plain int, so any value is accepted at this level.
        /// </summary>
        int Dimensione { get; set; }
        bool IsNuovoRecord { get; set; }
    }

    /// <summary>
    /// IdRegolaDaSostituire has the same Guid type as Id. DataDal and DataAl are two independent
    /// DateTime properties, and no ordering between them is enforced here.
    /// </summary>
    public interface ICoAna_Regola
    {
        Guid Id { get; set; }
        Guid IdRegolaDaSostituire { get; set; }
        int Anno { get; set; }
        int EliminatoLogicamente { get; set; }
        int Selezionato { get; set; }
        DateTime DataCreazione { get; set; }
        DateTime DataModifica { get; set; }
        string UserNameCreazione { get; set; }
        string UserNameModifica { get; set; }
        string Descrizione { get; set; }
        string ContoCoGe { get; set; }
        DateTime DataDal { get; set; }
        DateTime DataAl { get; set; }
        bool IsNuovoRecord { get; set; }

        /// <summary>
        /// Tags, Tipologia and KeyGerarchia are free strings, and
        /// RegolaApplicataANuoveRegistrazioni is an int marker; none of them is typed to an enum.
        /// </summary>
        string Tags { get; set; }
        string Tipologia { get; set; }
        string KeyGerarchia { get; set; }
        int RegolaApplicataANuoveRegistrazioni { get; set; }
    }

    /// <summary>
    /// Detail rows carry no EliminatoLogicamente, Selezionato or audit fields. They hold both
    /// ValoreInPercentuale and ValoreAssoluto as doubles, and nothing here says which one applies.
    /// </summary>
    public interface ICoAna_RegolaDettaglio
    {
        Guid Id { get; set; }
        Guid IdRegola { get; set; }
        Guid IdSottocontoAnalitica { get; set; }
        Guid IdCombinazioneCdP { get; set; }
        Guid IdCdPDimensione1 { get; set; }
        Guid IdCdPDimensione2 { get; set; }
        Guid IdCdC { get; set; }
        int Anno { get; set; }
        /// <summary>
        /// Incluso is an int marker, following the same int-for-flag convention as the other
        /// interfaces.
        /// </summary>
        int Incluso { get; set; }
        double ValoreInPercentuale { get; set; }
        double ValoreAssoluto { get; set; }
        bool IsNuovoRecord { get; set; }
        DateTime DataDal { get; set; }
        DateTime DataAl { get; set; }
        int OrdineVisualizzazione { get; set; }
    }



}
