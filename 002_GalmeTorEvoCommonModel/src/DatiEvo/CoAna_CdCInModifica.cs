/*
 * Reuses CoAna_CdCBase, like CoAna_CdC, but names the table "CoAna_CdCInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_CdCInModifica : CoAnaInterface.CoAna_CdCBase
    {
        public static string TableName => "CoAna_CdCInModifica";
    }
}
