/*
 * Groups four lists of addizionale comunale records: the rates, the links to them, special-case
 * links and special exemptions. None are initialized, so each is null until assigned.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.TabAnno;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoAddizionaleComunale
    {
        public IList<AddizionaliComunali> ListaAddizionaliComunali { get; set; }
        public IList<RaccAddizionaliComunali> ListaRaccordiAddizionaliComunali { get; set; }
        public IList<RaccAddizionaliComunaliCasiParticolari> ListaRaccordiAddizionaliComunaliCasiParticolari { get; set; }
        public IList<AddizionaliComunaliEsenzioniParticolari> ListaAddizionaliComunaliEsenzioniParticolari { get; set; }

    }
}
