/*
 * Declares an internal contract, visible only within this assembly, that exposes a read-only
 * IsAbilitato flag.
 */
namespace GalmeTor.Evo.Common.Model.Fix.AbilitazioniAnagrafica
{
    internal interface IAbilitazioniCasiParticolari
    {
        bool IsAbilitato { get; }
    }
}
