/*
 * Reuses CoAna_RegolaDettaglioBase, like CoAna_RegolaDettaglio, but names the table
 * "CoAna_RegolaDettaglioInModifica".
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    using System;

    [Serializable]
    public class CoAna_RegolaDettaglioInModifica : CoAnaInterface.CoAna_RegolaDettaglioBase
    {
        public static string TableName => "CoAna_RegolaDettaglioInModifica";
    }
}
