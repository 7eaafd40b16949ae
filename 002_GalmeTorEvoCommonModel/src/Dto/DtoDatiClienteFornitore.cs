/*
 * Collects customer and supplier records as five parallel lists: registry, generic data, sede, and
 * history lists for the last two.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.DatiEvo;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoDatiClienteFornitore
    {
        /// <summary>
        /// Each IList property is filled with an empty List, so Add works from the start; a caller
        /// assigning an array through a setter would make Add throw.
        /// </summary>
        public DtoDatiClienteFornitore()
        {
            ListaClientiFornitori = new List<AnaCliForn_Anagrafica>();
            ListaClientiFornitoriDatiGenerici = new List<AnaCliForn_DatiGenerici>();
            ListaClientiFornitoriDatiGenericiStorico = new List<AnaCliForn_DatiGenericiStorico>();
            ListaClientiFornitoriSede = new List<AnaCliForn_Sede>();
            ListaClientiFornitoriSedeStorico = new List<AnaCliForn_SedeStorico>();
        }

        public IList<AnaCliForn_Anagrafica> ListaClientiFornitori { get; set; }
        public IList<AnaCliForn_DatiGenerici> ListaClientiFornitoriDatiGenerici { get; set; }
        public IList<AnaCliForn_DatiGenericiStorico> ListaClientiFornitoriDatiGenericiStorico { get; set; }
        public IList<AnaCliForn_Sede> ListaClientiFornitoriSede { get; set; }
        public IList<AnaCliForn_SedeStorico> ListaClientiFornitoriSedeStorico { get; set; }
        
    }
}
