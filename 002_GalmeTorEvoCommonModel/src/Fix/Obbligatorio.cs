using GalmeTor.Evo.Common.Model.Anagrafica.Annotations;
using GalmeTor.Evo.Common.Model.Anagrafica.Fix;
using GalmeTor.Evo.Common.Model.Dto;
using GalmeTor.Evo.Core.Data.Date;
using GalmeTor.Evo.Core.Data.Text;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// CasoParticolare means the requirement depends on case-specific rules.
    /// </summary>
    public enum Obbligatorio
    {
        NonObbligatorio,
        Obbligatorio,
        CasoParticolare

    }

}
