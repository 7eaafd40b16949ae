/*
 * Declares one enum with values 0 to 3 in order, where None is the default.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    public enum TipologiaEsercizio
    {
        None, Solare, Ultrannuale, Infrannuale
    }
}
