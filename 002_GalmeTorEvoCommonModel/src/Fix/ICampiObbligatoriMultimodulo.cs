using GalmeTor.Evo.Common.Model.Anagrafica.Fix;
using GalmeTor.Evo.Common.Model.DatiEvo.Fix;
using GalmeTor.Evo.Common.Model.Dto;
using GalmeTor.Evo.Core.Data.Date;
using GalmeTor.Evo.Core.Data.DbConnector.CloudProfiles;
using GalmeTor.Evo.Core.Data.Text;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// Exposes the list of field-enabling records shared across modules.
    /// </summary>
    public interface ICampiObbligatoriMultimodulo
    {
        List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
