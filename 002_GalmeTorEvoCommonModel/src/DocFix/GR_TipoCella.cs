/*
 * Settings record for one document cell, located by IdDoc, Sheet, Row and Col. It carries an
 * EnumTipoCellaGbDoc Tipo, a Caption, integer AzioneTasto, Segno and NumCifre, an IdQuery, and the
 * Formula and CampoScarico strings. It also holds the boolean switches F4, Forzatura and
 * MultiLine.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class GR_TipoCella
    {
       
        public long IdDoc { get; set; }
        public int Sheet { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public EnumTipoCellaGbDoc Tipo { get; set; }
        public string Caption { get; set; }
        public int AzioneTasto { get; set; }
        public int Segno { get; set; }
        public int NumCifre { get; set; }
        public bool F4 { get; set; }
        public long IdQuery { get; set; }
        public string CampoScarico { get; set; }
        public bool Forzatura { get; set; }
        public string Formula { get; set; }
        public string CampiScaricoF4 { get; set; }
        public bool MultiLine { get; set; }
        public string DescrizioneCella { get; set; }
    }
    
}
