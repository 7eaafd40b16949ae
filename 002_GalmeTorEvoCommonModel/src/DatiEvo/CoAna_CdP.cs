/*
 * A serializable concrete model type that inherits all of its members from CoAna_CdPBase and adds
 * only a static table name.
 */
using System;
using GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface;

namespace GalmeTor.Evo.Common.Model.DatiEvo {
    [Serializable]
    public class CoAna_CdP : CoAna_CdPBase
    {
        public static String TableName => "CoAna_CdP";


        #region Costruttori...
        public CoAna_CdP() {}
        #endregion
    }
}
