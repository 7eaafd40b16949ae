/*
 * Carries two lists of simplified financial movements, the regular ones and those in
 * MovimentazioniDeleteForzato, both created empty by the constructor.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.ContDitta;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoElaborazioneMovimentazione
    {
        public DtoElaborazioneMovimentazione()
        {
            Movimentazioni = new List<MovimentazioneFinanziariaSemplificata>();
            MovimentazioniDeleteForzato = new List<MovimentazioneFinanziariaSemplificata>();
        }

        public IList<MovimentazioneFinanziariaSemplificata> Movimentazioni { get; set; }
        public IList<MovimentazioneFinanziariaSemplificata> MovimentazioniDeleteForzato { get; set; }
        
    }
}
