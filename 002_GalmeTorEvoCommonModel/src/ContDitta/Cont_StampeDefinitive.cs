/*
 * Tracks five print-status flags and derives a single blocking indicator from three of them.
 */
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class Cont_StampeDefinitive
    {
        #region Properties

        public bool IsStampatoRegistro {get; set;}
        public bool IsStampatoLibroGiornale {get; set;}
        public bool IsStampatoLibroInventari {get; set;}
        public bool IsStampatoLiquidazione {get; set;}
        public bool IsStampatoMovFin {get; set;}

        /// <summary>
        /// Returns 1 when LibroGiornale, LibroInventari or MovFin is set, and 0 otherwise. Each
        /// check assigns 1 rather than adding to a total, so all three true still gives 1. Registro
        /// and Liquidazione are ignored.
        /// </summary>
        public int NumeroStampeDefinitiveBloccanti
        {
            get
            {
                int numeroStampe = 0;

                if (IsStampatoLibroGiornale)
                    numeroStampe = 1;

                if (IsStampatoLibroInventari)
                    numeroStampe = 1;

                if (IsStampatoMovFin)
                    numeroStampe = 1;

                return numeroStampe;
            }
        }

        #endregion
    }
}
