namespace GalmeTor.Evo.Common.Utils.FatturaElettronica
{
    /// <summary>
    /// The stylesheet used for an electronic invoice preview.
    /// </summary>
    public enum TipoVisualizzazione
    {
        /// <summary>
        /// FoglioStileAssoSoftware.xsl.
        /// </summary>
        AssoSoftware = 0,

        /// <summary>
        /// The ministerial stylesheet of the invoice's version, fatturapa_vX.Y.xsl.
        /// </summary>
        Ministeriale = 1
    }
}
