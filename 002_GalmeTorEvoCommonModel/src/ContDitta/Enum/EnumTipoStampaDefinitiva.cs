/*
 * Declares two enums with explicit values, each reserving 0 for the no-choice case: NessunaStampa
 * and NonDefinita.
 */
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta.Enum
{
    public enum EnumTipoStampaDefinitiva
    {
        NessunaStampa = 0,
        RegistroMovimentazioniFinanziarie = 1
    }

    public enum TipoRegistrazioneForMovimentazione
    {
        NonDefinita = 0,
        Standard = 1,
        NotaCreditoOrDebito = 2,
        Retribuzione = 3
    }
}
