/*
 * Holds one row keyed by Id that carries an IdFattura integer, an account code and several amounts
 * and percentages, and offers three static column lists. DefaultMappings passes a leading true to
 * the constructor for Forzato, Importo, ImportoIVA, Perc, PercCompensazione, SCIV and SezioneSCH,
 * while Conto, Id and IdFattura use the plain form. InsertMappings lists all ten columns in the
 * plain form, and DeleteMappings is an empty array.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    /// <summary>
    /// There is no constructor, so numeric members start at 0, Forzato at false, and Conto and SCIV
    /// at null.
    /// </summary>
    public class FattureConti
    {
        public string Conto { get; set; }
        public bool Forzato { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Same int type as Fatture.Id; no check here that a matching Fatture row exists.
        /// </summary>
        public int IdFattura { get; set; }
        /// <summary>
        /// Importo and ImportoIVA are independent doubles; ImportoIVA is not computed from Importo
        /// and Perc here.
        /// </summary>
        public double Importo { get; set; }
        public double ImportoIVA { get; set; }
        /// <summary>
        /// Perc is a short, so it holds whole numbers only, while PercCompensazione is a double and
        /// can hold fractions such as 4.5.
        /// </summary>
        public short Perc { get; set; }
        public double PercCompensazione { get; set; }
        public string SCIV { get; set; }
        /// <summary>
        /// A byte, so the range is 0 to 255; assigning a larger value needs an explicit cast that
        /// wraps, for example 256 becomes 0.
        /// </summary>
        public byte SezioneSCH { get; set; }

        /* ELENCO DELLE COLONNE */
        public static readonly PropertyColumnMapping[] DefaultMappings = {
                                                                             new PropertyColumnMapping("Conto", "Conto", typeof(string)),
                                                                             new PropertyColumnMapping("Id", "Id", typeof(int)),
                                                                             new PropertyColumnMapping("IdFattura", "IdFattura", typeof(int)),
                                                                             new PropertyColumnMapping(true, "Forzato", "Forzato", typeof(bool)),                                                                             
                                                                             new PropertyColumnMapping(true, "Importo", "Importo", typeof(double)),
                                                                             new PropertyColumnMapping(true, "ImportoIVA", "ImportoIVA", typeof(double)),
                                                                             new PropertyColumnMapping(true, "Perc", "Perc", typeof(short)),
                                                                             new PropertyColumnMapping(true, "PercCompensazione", "PercCompensazione", typeof(double)),
                                                                             new PropertyColumnMapping(true, "SCIV", "SCIV", typeof(string)),
                                                                             new PropertyColumnMapping(true, "SezioneSCH", "SezioneSCH", typeof(byte))
                                                                         };        
                                                                         
        /// <summary>
        /// Lists the same ten columns as DefaultMappings but uses the plain constructor for every
        /// entry, with no leading true flag, and orders them alphabetically with Forzato second.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = {
                                                                             new PropertyColumnMapping("Conto", "Conto", typeof(string)),
                                                                             new PropertyColumnMapping("Forzato", "Forzato", typeof(bool)),
                                                                             new PropertyColumnMapping("Id", "Id", typeof(int)),
                                                                             new PropertyColumnMapping("IdFattura", "IdFattura", typeof(int)),
                                                                             new PropertyColumnMapping("Importo", "Importo", typeof(double)),
                                                                             new PropertyColumnMapping("ImportoIVA", "ImportoIVA", typeof(double)),
                                                                             new PropertyColumnMapping("Perc", "Perc", typeof(short)),                                                                                                                                                     
                                                                             new PropertyColumnMapping("PercCompensazione", "PercCompensazione", typeof(double)),
                                                                             new PropertyColumnMapping("SCIV", "SCIV", typeof(string)),
                                                                             new PropertyColumnMapping("SezioneSCH", "SezioneSCH", typeof(byte))
                                                                         };

        /// <summary>
        /// An empty array, so anything that iterates it sees zero columns.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = { };
    }
}
