/*
 * Pairs the CoAna_RegolaBase shape with the table name "CoAna_Regola".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_Regola : CoAnaInterface.CoAna_RegolaBase
    {
        public static string TableName => "CoAna_Regola";
    }
}
