/*
 * Wraps a single list of foreign investment or activity records, created empty so callers can Add
 * at once.
 */
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Dati;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoGestioneInvestimentiEsteriEoAttivitaEstere
    {
        public DtoGestioneInvestimentiEsteriEoAttivitaEstere()
        {
            ListaInvestimentiEsteriEoAttivitaEstere = new List<InvestimentiEsteriEoAttivitaEstere>();
        }

        public List<InvestimentiEsteriEoAttivitaEstere> ListaInvestimentiEsteriEoAttivitaEstere { get; set; }
    }
}
