/*
 * Data holder that maps one document cell (IdDoc, Sheet, Row, Col) to a CampoXML name, with
 * CampoAnno, CampoAperturaChiusura, an integer RipetiPer and two integer TipoDato codes.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class RaccBilEUXML
    {
      
        public long IdDoc { get; set; }
        public int Sheet { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public string CampoXML { get; set; }
        public string CampoAnno { get; set; }
        public string CampoAperturaChiusura { get; set; }
        public int RipetiPer { get; set; }
        public int TipoDato { get; set; }
        public int TipoDatoParticolare { get; set; }      
    }
}
