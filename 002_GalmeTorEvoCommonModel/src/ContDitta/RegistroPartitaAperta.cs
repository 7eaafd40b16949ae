/*
 * Holds one serializable register row, with the document date kept as text and converted on demand
 * by DataDocumentoDtm.
 */
using GalmeTor.Evo.Common.Model.GbUtils;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    [Serializable]
    public class RegistroPartitaAperta
    {
        public string DataDocumento { get; set; }

        public string Generalita { get; set; }

        public decimal ImportoDaRiscuotere { get; set; }
        public decimal ImportoDocumento { get; set; }

        public string NumeroDocumento { get; set; }

        public int PartitaAnno { get; set; }

        public decimal ProgressivoPrimaNota { get; set; }

        public string Protocollo { get; set; }

        public string TipoDocumento { get; set; }

        public DateTime DataDocumentoDtm
        {
            get
            {
                // Parsing uses the current culture; null, empty or unparsable text falls back to 1
                // January 1900 rather than DateTime.MinValue, so callers sorting by date see such
                // rows first.
                if (Utils.IsStringNotNullOrEmpty(DataDocumento))
                {
                    DateTime value = DateTime.MinValue;
                    if (DateTime.TryParse(DataDocumento, out value))
                        return value;
                }
                return new DateTime(1900, 1, 1);
            }
        }
    }
}
