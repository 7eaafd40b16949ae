/*
 * Declares an enum of question kinds numbered 0 to 8 and marked [Flags].
 */
using System;

namespace GalmeTor.Evo.Common.Model.Fix.Privacy
{
    [Flags]
    public enum EnumTipologiaDomandaPrivacy
    {
        None = 0,
        CampiTestuali = 1,
        RispostaAperta = 2,
        /// <summary>
        /// Only 1, 2, 4 and 8 are single bits. ComboConRispostaAperta = 3 equals CampiTestuali |
        /// RispostaAperta, so HasFlag(RispostaAperta) is true for it.
        /// </summary>
        ComboConRispostaAperta = 3,
        ComboConRispostaApertaConAbilitazione = 4,
        Risposta_SiNo = 5,
        SoloCombo = 6,
        CalcoloPunteggio = 7,
        SoloComboSceltaSingola = 8
    }
}
