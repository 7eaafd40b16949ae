/*
 * A serializable concrete model type that takes every member from CoAna_DimensioneCdPBase and adds
 * only a static table name.
 */
using System;
using GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface;

namespace GalmeTor.Evo.Common.Model.DatiEvo {
    [Serializable]
    public class CoAna_DimensioneCdP : CoAna_DimensioneCdPBase
    {
        public static String TableName => "CoAna_DimensioneCdP";


        #region Costruttori...
        public CoAna_DimensioneCdP() {}
        #endregion
    }
}
