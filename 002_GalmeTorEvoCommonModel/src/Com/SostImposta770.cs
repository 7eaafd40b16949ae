/*
 * Plain data holder with a year, CodFisc, name and address fields, contact fields, CodiceAttivita
 * and CodSede; unlike SostImposta it has no duplicate or boolean flags, and like it no column
 * mapping array.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class SostImposta770
    {
        public long Id { get; set; }
        public int Anno { get; set; }        
        public string CodFisc { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string CAP { get; set; }
        public string Indirizzo { get; set; }

        public string TelFax { get; set; }
        public string Mail { get; set; }

        public string CodiceAttivita { get; set; }

        public string CodSede { get; set; }
    }
}
