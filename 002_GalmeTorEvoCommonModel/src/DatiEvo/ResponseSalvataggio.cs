/*
 * Lists save outcomes with explicit values, where Vuoto = 0 is the default when unset.
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public enum ResponseSalvataggio
    {
        Vuoto = 0,
        Eseguito = 1,
        Errore = 2,
        DatoUnivocoGiaPresente = 3,
        DatoUnivocoCambiatoDaCodice = 4
    }
}
