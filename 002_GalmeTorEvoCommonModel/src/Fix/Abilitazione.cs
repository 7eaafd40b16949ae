/*
 * Declares a three-state enablement enum: NonAbilitato (0), Abilitato (1) or CasoParticolare (2).
 */
using GalmeTor.Evo.Common.Model.Anagrafica.Fix;
using GalmeTor.Evo.Common.Model.Dto;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public enum Abilitazione
    {
        NonAbilitato,
        Abilitato,
        CasoParticolare

    }
}
