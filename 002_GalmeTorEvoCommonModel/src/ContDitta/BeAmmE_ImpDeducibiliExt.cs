/*
 * Adds two totals over the base class's amounts. Each getter sums its five Importo or ImportoCiv
 * values on every read, stores the sum in its private field and returns it. A value given to a
 * setter is therefore replaced by the next read.
 */
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class BeAmmE_ImpDeducibiliExt : BeAmmE_ImpDeducibili
    {
        #region Public Properties

        public double ImportoTotaleCivile
        {
            get
            {
                // Example: ImportoCiv1 to ImportoCiv5 set to 100, 50, 0, 0 and 0 give 150.
                _importoTotaleCivile = this.ImportoCiv1 + ImportoCiv2 + ImportoCiv3 + ImportoCiv4 + ImportoCiv5;
                return _importoTotaleCivile;
            }
            set => _importoTotaleCivile = value;
        }

        public double ImportoTotaleFiscale
        {
            get
            {
                _importoTotaleFiscale = this.Importo1 + this.Importo2 + this.Importo3 + this.Importo4 + this.Importo5;
                return _importoTotaleFiscale;
            }
            set => _importoTotaleFiscale = value;
        }

        #endregion

        #region Private Fields

        private double _importoTotaleCivile;

        private double _importoTotaleFiscale;

        #endregion
    }
}
