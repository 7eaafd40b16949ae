/*
 * Pairs the CoAna_RegolaDettaglioBase shape with the table name "CoAna_RegolaDettaglio".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_RegolaDettaglio : CoAnaInterface.CoAna_RegolaDettaglioBase
    {
        public static string TableName => "CoAna_RegolaDettaglio";
    }
}
