/*
 * Numbers cell kinds 0 (Testo) to 9 (Html) in declaration order, so Testo is the default.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public enum EnumTipoCellaGbDoc
    {
        Testo,
        Numerico,
        Combo,
        Check,
        Tasto,
        Data,
        NumeroTroncato,
        NumericoSenzaPunti,
        Percentuale,
        Html
    }
}
