/*
 * Declares a contract for a settable list of Anagrafica_AbilitazioneCampiEvo. Because it has a
 * setter, callers can replace the whole list and not just its items.
 */
using GalmeTor.Evo.Common.Model.Anagrafica.Fix;
using GalmeTor.Evo.Common.Model.Dto;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public interface ICampiObbligatoriMultimodulo
    {
        List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
