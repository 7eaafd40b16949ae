/*
 * Declares one enum of four states numbered 0 to 3 in declaration order, with None first.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    public enum CompletaNew
    {
        None, NonCompleta, CompletaOld, Completa
    }
}
