/*
 * Plain data holder for one condition per CodDitta and Anno: a CodiceCondizione, three int flags
 * and a decimal Importo, with no mapping array.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class VerificaRegime
    {

        public string CodDitta { get; set; }
        public int Anno { get; set; }

        public string CodiceCondizione { get; set; }
        public int StatoSiNo { get; set; }
        public decimal Importo { get; set; }
        public int Forzato { get; set; }
        public int CondizioneVerificata { get; set; }
    }
}
