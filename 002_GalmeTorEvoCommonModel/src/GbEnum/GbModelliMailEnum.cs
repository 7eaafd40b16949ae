/*
 * Declares two enums: origins numbered 0 to 4, and a customer and supplier choice numbered 1 to 3
 * whose default 0 has no name.
 */
namespace GalmeTor.Evo.Common.Model.GbEnum
{
    public enum GbModelliMailProvenienzaEnum
    {
        Generica,
        AnaCliForn,
        AnaDitte,
        AnaAltriSoggetti,
        Fatturazione
    }

    public enum GbTipologiaClienteFornitoreEnum
    {
        Tutto = 1,
        Cliente = 2,
        Fornitore = 3
    }
}
