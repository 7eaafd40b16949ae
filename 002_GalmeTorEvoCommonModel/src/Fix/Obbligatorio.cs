/*
 * Declares a three-state requirement enum: NonObbligatorio (0), Obbligatorio (1) or
 * CasoParticolare (2).
 */
using GalmeTor.Evo.Common.Model.Anagrafica.Fix;
using GalmeTor.Evo.Common.Model.Dto;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public enum Obbligatorio
    {
        NonObbligatorio,
        Obbligatorio,
        CasoParticolare

    }

}
