/*
 * Records one definitive print of a given type for an IdCont and year, with when and by whom it
 * was printed.
 */
using GalmeTor.Evo.Common.Model.ContDitta.Enum;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class StampaDefinitiva
    {
        public long Id
        {
            get;
            set;
        }
        public EnumTipoStampaDefinitiva TipoStampa
        {
            get;
            set;
        }
        public int IdCont
        {
            get;
            set;
        }
        public int Anno
        {
            get;
            set;
        }
        /// <summary>
        /// Left unset, DataStampa stays DateTime.MinValue and UtenteStampa stays null.
        /// </summary>
        public DateTime DataStampa
        {
            get;
            set;
        }
        public string UtenteStampa
        {
            get;
            set;
        }
    }
}
