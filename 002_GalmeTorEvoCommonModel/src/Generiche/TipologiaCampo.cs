/*
 * Declares field kinds with explicit values 0 to 5, where Testo is the default.
 */
namespace GalmeTor.Evo.Common.Model.Generiche
{
    public enum TipologiaCampo
    {
        Testo = 0,
        F2 = 1,
        F4 = 2,
        F5 = 3,
        Check = 4,
        Pulsante = 5
    }

}
