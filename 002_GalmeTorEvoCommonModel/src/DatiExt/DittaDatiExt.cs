/*
 * Declares two enums with implicit values, where NON_DEFINITO and NonValorizzato are 0 and so are
 * the defaults for unset fields.
 */
using GalmeTor.Evo.Common.Model.DatiEvo;
using GalmeTor.Evo.Common.Model.Dto;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public enum TipoDocumento
    {
        NON_DEFINITO,
        NOTA_INTEGRATIVA
    }

    public enum StatoDocumento
    {
        NonValorizzato, DaCompletare, Completato
    }
}
