/*
 * Plain record with IdDoc, Sheet, Row, Col and an Escludi string. Unlike the sibling classes, it
 * declares no mapping array.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Struttura
{
    public class DocumentiQuadrature
    {
        public DocumentiQuadrature()
        {
            // Escludi starts as an empty string, not null, so it can be compared or concatenated
            // without a null check.
            Escludi = string.Empty;
        }

        public long IdDoc { get; set; }
        public int Sheet { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public string Escludi { get; set; }
    }
}
