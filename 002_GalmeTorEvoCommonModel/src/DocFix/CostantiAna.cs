/*
 * Holds one record of a 64-bit ID and Ordine plus two strings, and renders all four as a single
 * dash-separated line.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Text;

namespace GalmeTor.Evo.Common.Model.DocFix
{
    public class CostantiAna
    {
        public Int64 ID { get; set; }
        public Int64 Ordine { get; set; }
        public String Descrizione { get; set; }
        public String Definizione { get; set; }

        /// <summary>
        /// For ID 3, Ordine 1, Descrizione "A" and a null Definizione, this gives "Id:3 - Ordine:1
        /// - Descrizione:A - Definizione:".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Id:{0}", ID);
            sb.AppendFormat(" - Ordine:{0}", Ordine);
            sb.AppendFormat(" - Descrizione:{0}", Descrizione);
            sb.AppendFormat(" - Definizione:{0}", Definizione);

            return sb.ToString();
        }
        
    }
}
