/*
 * Pairs the CoAna_CdCCdPBase shape with the table name "CoAna_CdCCdP".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_CdCCdP : CoAnaInterface.CoAna_CdCCdPBase
    {
        public static string TableName => "CoAna_CdCCdP";
    }
}
