/*
 * Declares two [Flags] enums, each with Ignoto = 0 meaning that no bits are set.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    [Flags]
    public enum TipoUtilizzoIva
    {
        Ignoto = 0,
        LiquidazioneIva = 0x1,
        RegistriIvaStampati = 0x2,
    }

    [Flags]
    public enum TipoUtilizzoContabilita
    {
        Ignoto = 0,
        /// <summary>
        /// Values run from 1 to 7 rather than single bits, so bit tests overlap. FattureDDT (3)
        /// holds the bits of FattureId (1) and Fatture (2), so HasFlag(Fatture) is true for it.
        /// </summary>
        FattureId = 1,
        Fatture = 2,
        FattureDDT = 3,
        PrimaNota = 4,
        BeniAmmortizzabili = 5,
        NonUtilizzato = 6,
        Corrispettivi = 7,
    }
}
