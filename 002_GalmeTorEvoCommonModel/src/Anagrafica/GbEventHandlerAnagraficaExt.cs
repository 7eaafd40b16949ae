/*
 * Declares three void delegates, each taking one args object, as callback signatures.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    public delegate void StepSuccessivo(StepSuccessivoEventArgs args);
    public delegate void IniziaOperazioniDitta(IniziaOperazioniDittaArgs args);

    public delegate void FineOperazioniDitta(FineOperazioniDittaArgs args);
}
