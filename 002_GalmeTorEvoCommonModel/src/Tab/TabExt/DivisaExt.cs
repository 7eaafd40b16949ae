/*
 * Copy of a Divisa reduced to four fields, plus the list of every column other than Descrizione.
 */
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Tab.TabExt
{
    public class DivisaExt
    {
        /// <summary>
        /// Copies the values once, so later changes to the source Divisa are not seen here; a null
        /// argument throws on the first read.
        /// </summary>
        public DivisaExt(Divisa divisa)
        {
            this.Id = divisa.Id;
            this.Codice = divisa.Codice;
            this.Descrizione = divisa.Descrizione;
            this.Swift = divisa.Swift;
        }

        public DivisaExt()
        {

        }

        public int Id { get; set; }
        public string Swift { get; set; }
        public string Descrizione { get; set; }
        public string Codice { get; set; }
        
        public static List<string> ListaColonneVisibileSoloDescrizione()
        {
            var listaProprieta = new List<string>();
            listaProprieta.Add("Codice");
            listaProprieta.Add("Id");
            listaProprieta.Add("Swift");
          
            return listaProprieta;
        }
    }
}
