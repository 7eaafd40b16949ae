/*
 * Pairs the CoAna_ContSchBase shape with the table name "CoAna_ContSch".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_ContSch : CoAnaInterface.CoAna_ContSchBase
    {
        public static string TableName => "CoAna_ContSch";
    }
}
