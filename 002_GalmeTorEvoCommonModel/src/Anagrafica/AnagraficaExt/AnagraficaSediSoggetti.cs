/*
 * Declares two enums with implicit values from zero, so an unset Dal_Al reads as None and an unset
 * TipoNonAttivo reads as Scaduto.
 */
using GalmeTor.Evo.Common.Model.Dto;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    public enum Dal_Al
    {
        None,
        From_Dal_To_Al,
        From_Al_To_Dal
    }

    public enum TipoNonAttivo
    {
        Scaduto,
        NonCominciato
    }
}
