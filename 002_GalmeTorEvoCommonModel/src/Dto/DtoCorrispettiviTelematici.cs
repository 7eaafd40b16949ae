/*
 * Holds summary and TS-data lists for electronic receipts; the constructor creates both empty so
 * neither starts null.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.DatiEvo;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoCorrispettiviTelematici
    {
        public DtoCorrispettiviTelematici()
        {
            ListaCorrispettivoRiepilogo = new List<CorrispettivoRiepilogo>();
            ListaCorrispettivoDatiTs = new List<CorrispettivoDatiTs>();
        }

        public List<CorrispettivoRiepilogo> ListaCorrispettivoRiepilogo { get; set; }
        public List<CorrispettivoDatiTs> ListaCorrispettivoDatiTs { get; set; }
    }
}
