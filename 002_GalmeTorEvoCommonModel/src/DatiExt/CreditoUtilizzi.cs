/*
 * Groups one Compensazioni with the list of Utilizzi drawn against it and derives its totals from
 * that list on every read. Both the compensation and the list are created on first access when
 * unset, so reading totals on a fresh instance never meets a null.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class CreditoUtilizzi
    {
        #region Attributi

        private Compensazioni _compensazione;
        private List<Utilizzi> _listaUtilizzi;
        private double _totPrenotato;
        private double _totPrenotatoOrizzontale;
        private double _totPrenotatoVerticale;
        public double _totResiduo;

        #endregion Attributi

        #region Proprietà

        public int Id { get; set; }

        /// <summary>
        /// Creates an empty Compensazioni on first read, so TotResiduo can read Credito even if
        /// none was assigned; assigning null brings back a new empty one on the next read.
        /// </summary>
        public Compensazioni Compensazione
        {
            get
            {
                if (_compensazione == null)
                {
                    _compensazione = new Compensazioni();
                }
                return _compensazione;
            }
            set { _compensazione = value; }
        }

        public List<Utilizzi> ListaUtilizzi
        {
            get
            {
                if (_listaUtilizzi == null)
                {
                    _listaUtilizzi = new List<Utilizzi>();
                }
                return _listaUtilizzi;
            }
            set { _listaUtilizzi = value; }
        }

        /// <summary>
        /// Recomputed on every read as the sum of Prenotato over ListaUtilizzi; an empty list gives
        /// 0.
        /// </summary>
        public double TotPrenotato
        {
            get { return ListaUtilizzi.Sum(x => x.Prenotato); }
            set { _totPrenotato = value; }
        }

        /// <summary>
        /// The horizontal and vertical totals sum Prenotato over the same items, split by the
        /// Verticale flag.
        /// </summary>
        public double TotPrenotatoOrizzontale
        {
            get { return ListaUtilizzi.Where(u => !u.Verticale).Sum(x => x.Prenotato); }
            set { _totPrenotatoOrizzontale = value; }
        }

        public double TotPrenotatoVerticale
        {
            get { return ListaUtilizzi.Where(u => u.Verticale).Sum(x => x.Prenotato); }
            set { _totPrenotatoVerticale = value; }
        }

        /// <summary>
        /// Credito minus TotPrenotato. With Credito 1000 and items of 300 (vertical) and 200
        /// (horizontal), TotPrenotato is 500 and TotResiduo is 500. The result turns negative if
        /// the reservations exceed the credit.
        /// </summary>
        public double TotResiduo
        {
            get { return Compensazione.Credito - TotPrenotato; }
            set { _totResiduo = value; }
        }

        #endregion Proprietà
    }
}
