/*
 * Sorgente has implicit values 0 and 1, so default(Sorgente) is DatiFatture_Esterometro.
 */
using System;

namespace GalmeTor.Evo.Common.Model.GbEnum
{
    public class DatiEvoEnum
    {
        #region Enum
        public enum Sorgente
        {
            DatiFatture_Esterometro,
            CorrispettiviGiornalieri,
        }
        #endregion
    }
}
