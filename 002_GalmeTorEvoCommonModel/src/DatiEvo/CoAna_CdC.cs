/*
 * Pairs the CoAna_CdCBase shape with the table name "CoAna_CdC".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_CdC : CoAnaInterface.CoAna_CdCBase
    {
        public static string TableName => "CoAna_CdC";
    }
}
