/*
 * Maps each of four TA13TabellaProdottiEnergeticiEnum members to a TipoCodiceCarburante that holds
 * the member's name, its integer value and a readable Italian description. GetDicCodiciCarburante
 * builds the dictionary on its first call, stores it in _dicCodiciCarburante and returns that same
 * instance on every later call. The cache is an instance field, so each
 * TA13TabellaProdottiEnergetici object has its own table, and edits made through the returned
 * reference persist for that object.
 */
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.GbEnum
{
    public class TA13TabellaProdottiEnergetici
    {
        #region Metodi
        /// <summary>
        /// Null until the first GetDicCodiciCarburante call and never reset afterwards, so the
        /// entries are built at most once per instance.
        /// </summary>
        private Dictionary<TA13TabellaProdottiEnergeticiEnum, TipoCodiceCarburante> _dicCodiciCarburante;
        public Dictionary<TA13TabellaProdottiEnergeticiEnum, TipoCodiceCarburante> GetDicCodiciCarburante()
        {
            if (_dicCodiciCarburante == null)
            {
                // The collection initializer calls Add for each pair, so listing the same enum key
                // twice throws ArgumentException on the first call. Worked entry: for
                // BenzinaSenzaPiomboOttaniDa95A98, Key is the string
                // "BenzinaSenzaPiomboOttaniDa95A98" and Order is that member's value cast to int.
                _dicCodiciCarburante = new Dictionary<TA13TabellaProdottiEnergeticiEnum, TipoCodiceCarburante>
                {
                    {
                        TA13TabellaProdottiEnergeticiEnum.BenzinaSenzaPiomboOttaniDa95A98,
                        new TipoCodiceCarburante
                        {
                            Key = TA13TabellaProdottiEnergeticiEnum.BenzinaSenzaPiomboOttaniDa95A98.ToString(),
                            Order = (int) TA13TabellaProdottiEnergeticiEnum.BenzinaSenzaPiomboOttaniDa95A98,
                            Value = "Benzina senza piombo ottani => 95 e < 98"
                        }
                    },
                    {
                        TA13TabellaProdottiEnergeticiEnum.BenzinaSenzaPiomboOttaniOltre98,
                        new TipoCodiceCarburante
                        {
                            Key = TA13TabellaProdottiEnergeticiEnum.BenzinaSenzaPiomboOttaniOltre98.ToString(),
                            Order =(int) TA13TabellaProdottiEnergeticiEnum.BenzinaSenzaPiomboOttaniOltre98,
                            Value = "Benzina senza piombo ottani => 98"
                        }
                    },
                    {
                        TA13TabellaProdottiEnergeticiEnum.OliiDaGasTenoriDiZolfoFinoA0001,
                        new TipoCodiceCarburante
                        {
                            Key = TA13TabellaProdottiEnergeticiEnum.OliiDaGasTenoriDiZolfoFinoA0001.ToString(),
                            Order =(int) TA13TabellaProdottiEnergeticiEnum.OliiDaGasTenoriDiZolfoFinoA0001,
                            Value = "Olii da gas aventi tenore, in peso, di zolfo inferiore o uguale a 0,001%"
                        }
                    },
                    {
                        TA13TabellaProdottiEnergeticiEnum.OlioDaGasDenTenDiZolfoFinoA0001,
                        new TipoCodiceCarburante
                        {
                            Key = TA13TabellaProdottiEnergeticiEnum.OlioDaGasDenTenDiZolfoFinoA0001.ToString(),
                            Order =(int) TA13TabellaProdottiEnergeticiEnum.OlioDaGasDenTenDiZolfoFinoA0001,
                            Value = "Olio da gas denaturato tenore in peso di zolfo nell'olio da gas =< 0,001%"
                        }
                    },
                };
            }
            return _dicCodiciCarburante;
        }
        #endregion

        #region Property
        /// <summary>
        /// Holds one row of the table. Key is the enum member's name, Order is its value cast to
        /// int, and Value is the display text. All three are settable, so callers can alter a
        /// cached row.
        /// </summary>
        public class TipoCodiceCarburante
        {
            public string Key { get; set; }
            public int Order { get; set; }
            public string Value { get; set; }
        }
        #endregion
    }
}
