/*
 * A serializable concrete model type that takes every member from CoAna_CombinazioneCdPBase and
 * adds only a static table name.
 */
using System;
using GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface;

namespace GalmeTor.Evo.Common.Model.DatiEvo {
    [Serializable]
    public class CoAna_CombinazioneCdP : CoAna_CombinazioneCdPBase
    {
        public static String TableName => "CoAna_CombinazioneCdP";


        #region Costruttori...
        public CoAna_CombinazioneCdP() {}
        #endregion
    }
}
