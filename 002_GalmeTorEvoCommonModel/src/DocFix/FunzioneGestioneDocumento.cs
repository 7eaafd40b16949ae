/*
 * Data holder that pairs an integer Funzione and its Parametri string with a document id and
 * sheet, row and column coordinates.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class FunzioneGestioneDocumento
    {      
        public int Funzione { get; set; }
        public string Parametri { get; set; }       
        public long IdDoc { get; set; }      
        public int Sheet { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
    }
}
