/*
 * Reuses CoAna_CdCCdPBase unchanged and only supplies the table name "CoAna_CdCCdPInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_CdCCdPInModifica : CoAnaInterface.CoAna_CdCCdPBase
    {
        public static string TableName => "CoAna_CdCCdPInModifica";
    }
}
