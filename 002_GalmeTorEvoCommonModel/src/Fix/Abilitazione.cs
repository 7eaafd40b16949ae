using GalmeTor.Evo.Common.Model.Anagrafica.Fix;
using GalmeTor.Evo.Common.Model.Anagrafica.Fix.AbilitazioniAnagrafica;
using GalmeTor.Evo.Common.Model.DatiEvo.Fix;
using GalmeTor.Evo.Common.Model.Dto;
using GalmeTor.Evo.Core.Data.Date;
using GalmeTor.Evo.Core.Data.DbConnector;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// CasoParticolare defers to a per-case check such as IAbilitazioniCasiParticolari.
    /// </summary>
    public enum Abilitazione
    {
        NonAbilitato,
        Abilitato,
        CasoParticolare

    }
}
