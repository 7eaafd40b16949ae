/*
 * Reuses CoAna_DimensioneCdPBase unchanged, adding only the static table name
 * "CoAna_DimensioneCdPInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_DimensioneCdPInModifica : CoAnaInterface.CoAna_DimensioneCdPBase
    {
        public static string TableName => "CoAna_DimensioneCdPInModifica";
    }
}
