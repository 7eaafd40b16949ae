/*
 * Groups the activity, module and quadro lists for periodic VAT settlements; the constructor
 * creates all three empty, so none starts null.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Dati;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoLiquidazioniPeriodicheIva
    {
        public DtoLiquidazioniPeriodicheIva()
        {
            ListaLiquidazioneAttivita = new List<LiquidazioneAttivita>();
            ListaLiquidazioneModuli = new List<LiquidazioneModuli>();
            ListaDatoQuadro = new List<DatoQuadro>();
        }

        public List<LiquidazioneAttivita> ListaLiquidazioneAttivita { get; set; }
        public List<LiquidazioneModuli> ListaLiquidazioneModuli { get; set; }
        public List<DatoQuadro> ListaDatoQuadro { get; set; }
    }
}
