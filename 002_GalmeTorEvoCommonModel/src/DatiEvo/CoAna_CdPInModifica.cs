/*
 * Pairs the CoAna_CdPBase shape with the table name "CoAna_CdPInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_CdPInModifica : CoAnaInterface.CoAna_CdPBase
    {
        public static string TableName => "CoAna_CdPInModifica";
    }
}
