/*
 * Data holder that links an IdK to a document id and its sheet, row and column, all stored as
 * long.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class GR_Costanti
    {       
        public long IdDoc { get; set; }     
        public long Sheet { get; set; }
        public long Row { get; set; }
        public long Col { get; set; }
        public long IdK { get; set; }   
    }
}
