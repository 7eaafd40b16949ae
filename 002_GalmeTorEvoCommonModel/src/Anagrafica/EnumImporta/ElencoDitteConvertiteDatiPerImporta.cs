/*
 * Declares two enums for a conversion run: the operations, numbered 0 (None) to 8
 * (FineConversione) in declaration order, and their status.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica.EnumImporta
{
    public enum TipoOperazioneConversione
    {
        None,
        VerificaDatiAnagraficiSoggetti,
        VerificaDatabaseDatiDitta,
        RecuperoDatiDitta,
        ElaborazioneDatiDitta,
        SalvataggioAnagraficheAltriSoggetti,
        ImportaDatiAnagraficaSoci,
        SalvataggioDati,
        FineConversione
    }

    /// <summary>
    /// InCorso is 0, so an unset status reads as in progress rather than failed.
    /// </summary>
    public enum StatoOperazioneConversione
    {
        InCorso, Fallita, Eseguita, ConSegnalazione
    }
}
