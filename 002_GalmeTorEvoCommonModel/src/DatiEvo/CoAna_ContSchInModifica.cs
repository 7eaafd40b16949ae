/*
 * Reuses CoAna_ContSchBase, like CoAna_ContSch, but names the table "CoAna_ContSchInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_ContSchInModifica : CoAnaInterface.CoAna_ContSchBase
    {
        public static string TableName => "CoAna_ContSchInModifica";
    }
}
