/*
 * Reuses CoAna_CombinazioneCdPBase unchanged, adding only the static table name
 * "CoAna_CombinazioneCdPInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_CombinazioneCdPInModifica : CoAnaInterface.CoAna_CombinazioneCdPBase
    {
        public static string TableName => "CoAna_CombinazioneCdPInModifica";
    }
}
