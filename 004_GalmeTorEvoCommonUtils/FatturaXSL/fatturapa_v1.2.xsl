<?xml version="1.0" encoding="utf-8"?>
<!--
  Preview of an ordinary FatturaPA invoice (schema v1.2, FPA12/FPR12) as HTML: the parties, and for each
  body the document data, lines, VAT summary, totals, payments and attachments. The root element may be in
  any namespace; its children are unqualified, as the schema has them.
  FatturaElettronicaHtmlToPdf loads it from {pathGb}Prog\Gb_FatturaElettronica\FatturaXSL\.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:decimal-format name="euro" decimal-separator="," grouping-separator="."/>

  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title>Fattura elettronica</title>
        <style type="text/css">
#fattura-elettronica { font-family: sans-serif; font-size: 12px; margin: 0 auto; max-width: 1000px; }
#fattura-elettronica h1 { padding: 20px 0 0 0; margin: 0; font-size: 30px; }
#fattura-elettronica h2 { padding: 20px 0 0 0; margin: 0; font-size: 20px; }
#fattura-elettronica h3 { padding: 20px 0 0 0; margin: 0; font-size: 25px; }
#fattura-elettronica h4 { padding: 20px 0 0 0; margin: 0; font-size: 20px; }
#fattura-elettronica h5 { padding: 15px 0 0 0; margin: 0; font-size: 14px; font-style: italic; }
#fattura-elettronica ul { list-style-type: none; margin: 0 !important; padding: 15px 0 0 40px !important; }
#fattura-elettronica table { border-collapse: collapse; margin: 10px 0 0 40px; font-size: 12px; }
#fattura-elettronica th, #fattura-elettronica td { border: 1px solid #999; padding: 2px 6px; }
#fattura-elettronica td.importo { text-align: right; }
#fattura-elettronica .footer { padding: 20px 0 0 0; font-size: 10px; }
</style>
      </head>
      <body>
        <div id="fattura-elettronica">
          <h1>FATTURA ELETTRONICA</h1>
          <xsl:for-each select="/*/FatturaElettronicaHeader">
            <h2>Versione <xsl:value-of select="/*/@versione"/></h2>
            <h3>Cedente/prestatore (fornitore)</h3>
            <xsl:apply-templates select="CedentePrestatore"/>
            <h3>Cessionario/committente (cliente)</h3>
            <xsl:apply-templates select="CessionarioCommittente"/>
          </xsl:for-each>
          <xsl:apply-templates select="/*/FatturaElettronicaBody"/>
        </div>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="CedentePrestatore | CessionarioCommittente">
    <ul>
      <li>Denominazione: <xsl:apply-templates select="DatiAnagrafici/Anagrafica"/></li>
      <xsl:for-each select="DatiAnagrafici/IdFiscaleIVA">
        <li>Identificativo fiscale ai fini IVA: <xsl:value-of select="IdPaese"/><xsl:value-of select="IdCodice"/></li>
      </xsl:for-each>
      <xsl:for-each select="DatiAnagrafici/CodiceFiscale">
        <li>Codice fiscale: <xsl:value-of select="."/></li>
      </xsl:for-each>
      <xsl:for-each select="Sede">
        <li>Indirizzo: <xsl:value-of select="Indirizzo"/><xsl:text> </xsl:text><xsl:value-of select="NumeroCivico"/> - <xsl:value-of select="CAP"/><xsl:text> </xsl:text><xsl:value-of select="Comune"/><xsl:if test="Provincia"> (<xsl:value-of select="Provincia"/>)</xsl:if><xsl:text> </xsl:text><xsl:value-of select="Nazione"/></li>
      </xsl:for-each>
    </ul>
  </xsl:template>

  <xsl:template match="Anagrafica">
    <xsl:choose>
      <xsl:when test="Denominazione"><xsl:value-of select="Denominazione"/></xsl:when>
      <xsl:otherwise><xsl:value-of select="Nome"/><xsl:text> </xsl:text><xsl:value-of select="Cognome"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="FatturaElettronicaBody">
    <xsl:variable name="documento" select="DatiGenerali/DatiGeneraliDocumento"/>
    <h4>Documento <xsl:value-of select="$documento/TipoDocumento"/> numero <xsl:value-of select="$documento/Numero"/> del <xsl:value-of select="$documento/Data"/></h4>
    <h5>Dettaglio linee</h5>
    <table>
      <tr><th>Nr.</th><th>Descrizione</th><th>Quantità</th><th>Prezzo unitario</th><th>Prezzo totale</th><th>Aliquota IVA</th></tr>
      <xsl:for-each select="DatiBeniServizi/DettaglioLinee">
        <tr>
          <td><xsl:value-of select="NumeroLinea"/></td>
          <td><xsl:value-of select="Descrizione"/></td>
          <td class="importo"><xsl:value-of select="Quantita"/></td>
          <td class="importo"><xsl:value-of select="format-number(PrezzoUnitario, '#.##0,00######', 'euro')"/></td>
          <td class="importo"><xsl:value-of select="format-number(PrezzoTotale, '#.##0,00', 'euro')"/></td>
          <td class="importo"><xsl:value-of select="AliquotaIVA"/><xsl:if test="Natura"> (<xsl:value-of select="Natura"/>)</xsl:if></td>
        </tr>
      </xsl:for-each>
    </table>
    <h5>Riepilogo IVA</h5>
    <table>
      <tr><th>Aliquota IVA</th><th>Imponibile</th><th>Imposta</th></tr>
      <xsl:for-each select="DatiBeniServizi/DatiRiepilogo">
        <tr>
          <td class="importo"><xsl:value-of select="AliquotaIVA"/><xsl:if test="Natura"> (<xsl:value-of select="Natura"/>)</xsl:if></td>
          <td class="importo"><xsl:value-of select="format-number(ImponibileImporto, '#.##0,00', 'euro')"/></td>
          <td class="importo"><xsl:value-of select="format-number(Imposta, '#.##0,00', 'euro')"/></td>
        </tr>
      </xsl:for-each>
    </table>
    <ul>
      <li>Totale imponibile: <xsl:value-of select="format-number(sum(DatiBeniServizi/DatiRiepilogo/ImponibileImporto), '#.##0,00', 'euro')"/></li>
      <li>Totale imposta: <xsl:value-of select="format-number(sum(DatiBeniServizi/DatiRiepilogo/Imposta), '#.##0,00', 'euro')"/></li>
      <xsl:if test="$documento/ImportoTotaleDocumento">
        <li>Importo totale documento: <xsl:value-of select="format-number($documento/ImportoTotaleDocumento, '#.##0,00', 'euro')"/><xsl:text> </xsl:text><xsl:value-of select="$documento/Divisa"/></li>
      </xsl:if>
    </ul>
    <xsl:if test="DatiPagamento">
      <h5>Dati pagamento</h5>
      <ul>
        <xsl:for-each select="DatiPagamento/DettaglioPagamento">
          <li><xsl:value-of select="ModalitaPagamento"/><xsl:if test="DataScadenzaPagamento"> scadenza <xsl:value-of select="DataScadenzaPagamento"/></xsl:if>: <xsl:value-of select="format-number(ImportoPagamento, '#.##0,00', 'euro')"/></li>
        </xsl:for-each>
      </ul>
    </xsl:if>
    <xsl:if test="Allegati">
      <h5>Allegati</h5>
      <ul>
        <xsl:for-each select="Allegati">
          <li><xsl:value-of select="NomeAttachment"/><xsl:if test="FormatoAttachment"> (<xsl:value-of select="FormatoAttachment"/>)</xsl:if></li>
        </xsl:for-each>
      </ul>
    </xsl:if>
    <div class="footer"><div>Formato FatturaPA: <a href="http://www.fatturapa.gov.it">www.fatturapa.gov.it</a></div></div>
  </xsl:template>
</xsl:stylesheet>
