/*
 * Copy of a Percentuali_Compensazioni with six fields, plus the names of the columns to hide.
 */
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Tab.TabExt
{
    public class Percentuali_CompensazioniExt
    {
        /// <summary>
        /// Copies the six values once at construction; the parameterless constructor below leaves
        /// numbers at zero and strings null.
        /// </summary>
        public Percentuali_CompensazioniExt(Percentuali_Compensazioni percentualiCompensazioni)
        {
            this.Id = percentualiCompensazioni.Id;
            this.Codice = percentualiCompensazioni.Codice;
            this.Valore = percentualiCompensazioni.Valore;
            this.Descrizione = percentualiCompensazioni.Descrizione;
            this.Dal = percentualiCompensazioni.Dal;
            this.Al = percentualiCompensazioni.Al;
        }

        public Percentuali_CompensazioniExt()
        {

        }

        public int Id { get; set; }
        public string Codice { get; set; }
        public double Valore { get; set; }
        public string Descrizione { get; set; }
        public int Dal { get; set; }
        public int Al { get; set; }

        /// <summary>
        /// Builds a fresh list on each call, so callers may alter it; Codice and Descrizione are
        /// the only properties it does not name.
        /// </summary>
        public static List<string> ListaColonneDaNascondere()
        {
            var listaProprieta = new List<string>();
            listaProprieta.Add("Id");
            listaProprieta.Add("Valore");            
            listaProprieta.Add("Dal");
            listaProprieta.Add("Al");

            return listaProprieta;
        }
    }
}
