/*
 * Reuses CoAna_RegolaBase, like CoAna_Regola, but names the table "CoAna_RegolaInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_RegolaInModifica : CoAnaInterface.CoAna_RegolaBase
    {
        public static string TableName => "CoAna_RegolaInModifica";
    }
}
