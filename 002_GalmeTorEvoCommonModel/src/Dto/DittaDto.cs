/*
 * Holds a company's fiscal-year settings. The period bounds are stored as strings and parsed only
 * when EsercizioUltrannuale is read.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DittaDto
    {
        public string CodDitta { get; set; }
        public string PrimoGiornoEsercizio { get; set; }
        public string UltimoGiornoEsercizio { get; set; }
        public bool ContSemplificata { get; set; }
        public bool ContSemplificataAggiornaSaldiSP { get; set; }
        public bool EsercizioInfrannuale { get; set; }
        /// <summary>
        /// Subtracts the parsed start date from the end date and compares the whole days against
        /// 366 when the current calendar year is a leap year, or against 365 otherwise. The year of
        /// the period itself is not considered. Example: 2023-01-01 to 2024-12-31 gives 730 days,
        /// so the result is true. An unparsable string throws FormatException.
        /// </summary>
        public bool EsercizioUltrannuale
        {
            get
            {
                var differenza = (Convert.ToDateTime(UltimoGiornoEsercizio) -
                                                Convert.ToDateTime(PrimoGiornoEsercizio));
                if (DateTime.IsLeapYear(DateTime.Now.Year))
                {
                    if(differenza.Days > 366)
                        return true;
                }
                else
                {
                    if (differenza.Days > 365)
                        return true;
                }
                return false;
            }
        }
        public string Type { get; set; }
        public int AnnoDalBil { get; set; }
        public int RegContSpeciali { get; set; }
    }
}
