/*
 * Returns only the header text of a print, in Intestazione, null until set.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.ContDitta;
using GalmeTor.Evo.Common.Model.GbUtils;

namespace GalmeTor.Evo.Common.Model.Dto.Stampa
{
    public class DtoResponseStampa
    {
        public string Intestazione { get; set; }

    }
}
