/*
 * Declares two enums with implicit values from 0: a comparison mode and a kind of periodicity.
 */
using GalmeTor.Evo.Common.Model.Anagrafica.Fix;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public enum TipoOperazioneConfronto
    {
        /// <summary>
        /// NonValutare is 0, so an unset field reads as NonValutare.
        /// </summary>
        NonValutare,
        ValutaValorizzato,
        ValutaVuoto
    }

    public enum TipologiaPeriodicita
    {
        /// <summary>
        /// None is 0 and VersamentiTrimestrali is 6, following declaration order.
        /// </summary>
        None,
        Mensile,
        Trimestrale,
        TrimestraleSpeciale,
        Annuale,
        Semestrale,
        VersamentiTrimestrali
    }
}
