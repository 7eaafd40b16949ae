/*
 * Request holding three lists and a year. The constructor gives each list an empty instance, so
 * callers can Add without a null check, and sets Anno to 0.
 */
using GalmeTor.Evo.Common.Model.DocFix;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    public class RequestValorizzaCostanti
    {
        public RequestValorizzaCostanti()
        {
            ListaCostantiAna = new List<CostantiAna>();
            GetListaCostantiCelle = new List<GR_Costanti>();
            DocumentiNota = new List<Documento>();

            Anno = 0;
        }

        public List<CostantiAna> ListaCostantiAna { get; set; }

        public List<GR_Costanti> GetListaCostantiCelle { get; set; }

        public List<Documento> DocumentiNota { get; set; }

        public int Anno { get; set; }  

    }
}
