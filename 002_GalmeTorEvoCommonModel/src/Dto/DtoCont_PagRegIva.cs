/*
 * Extends Cont_PagRegIva with a date range and two flags for printing a VAT register's pages.
 */
using System;
using GalmeTor.Evo.Common.Model.ContDitta;

namespace GalmeTor.Evo.Common.Model.Dto
{
    public class DtoCont_PagRegIva : Cont_PagRegIva
    {
        /// <summary>
        /// Sets the inherited UtenteStampa and RegIva to empty strings rather than null; DataDal
        /// and DataAl are left at DateTime.MinValue until assigned.
        /// </summary>
        public DtoCont_PagRegIva(bool pIsRegistroStampatoInDefinitiva, bool pIsSezioniOpzionaliPresenti)
        {
            UtenteStampa = string.Empty;
            RegIva = string.Empty;
            IsRegistroStampatoInDefinitiva = pIsRegistroStampatoInDefinitiva;
            IsSezioniOpzionaliPresenti = pIsSezioniOpzionaliPresenti;
        }

        public DateTime DataDal { get; set; }

        public DateTime DataAl { get; set; }
        
        public bool IsRegistroStampatoInDefinitiva { get; set; }
        
        public bool IsSezioniOpzionaliPresenti { get; set; }
    }
   
}
