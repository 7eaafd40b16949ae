<?xml version="1.0" encoding="utf-8"?>
<!--
  Preview of a simplified FatturaPA invoice (schema v1.0, FSM10) as HTML: the parties, and for each body
  the document data, lines with their VAT, the total and the attachments. The root element may be in any
  namespace; its children are unqualified, as the schema has them. Line amounts include VAT.
  FatturaElettronicaHtmlToPdf loads it from {pathGb}Prog\Gb_FatturaElettronica\FatturaXSL\.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:decimal-format name="euro" decimal-separator="," grouping-separator="."/>

  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title>Fattura elettronica semplificata</title>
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
          <h1>FATTURA ELETTRONICA SEMPLIFICATA</h1>
          <xsl:for-each select="/*/FatturaElettronicaHeader">
            <h2>Versione <xsl:value-of select="/*/@versione"/></h2>
            <h3>Cedente/prestatore (fornitore)</h3>
            <ul>
              <li>Denominazione: <xsl:call-template name="nome"><xsl:with-param name="soggetto" select="CedentePrestatore"/></xsl:call-template></li>
              <xsl:for-each select="CedentePrestatore/IdFiscaleIVA">
                <li>Identificativo fiscale ai fini IVA: <xsl:value-of select="IdPaese"/><xsl:value-of select="IdCodice"/></li>
              </xsl:for-each>
              <xsl:for-each select="CedentePrestatore/CodiceFiscale">
                <li>Codice fiscale: <xsl:value-of select="."/></li>
              </xsl:for-each>
              <xsl:apply-templates select="CedentePrestatore/Sede"/>
            </ul>
            <h3>Cessionario/committente (cliente)</h3>
            <ul>
              <xsl:for-each select="CessionarioCommittente/AltriDatiIdentificativi">
                <li>Denominazione: <xsl:call-template name="nome"><xsl:with-param name="soggetto" select="."/></xsl:call-template></li>
              </xsl:for-each>
              <xsl:for-each select="CessionarioCommittente/IdentificativiFiscali/IdFiscaleIVA">
                <li>Identificativo fiscale ai fini IVA: <xsl:value-of select="IdPaese"/><xsl:value-of select="IdCodice"/></li>
              </xsl:for-each>
              <xsl:for-each select="CessionarioCommittente/IdentificativiFiscali/CodiceFiscale">
                <li>Codice fiscale: <xsl:value-of select="."/></li>
              </xsl:for-each>
              <xsl:apply-templates select="CessionarioCommittente/AltriDatiIdentificativi/Sede"/>
            </ul>
          </xsl:for-each>
          <xsl:apply-templates select="/*/FatturaElettronicaBody"/>
        </div>
      </body>
    </html>
  </xsl:template>

  <xsl:template name="nome">
    <xsl:param name="soggetto"/>
    <xsl:choose>
      <xsl:when test="$soggetto/Denominazione"><xsl:value-of select="$soggetto/Denominazione"/></xsl:when>
      <xsl:otherwise><xsl:value-of select="$soggetto/Nome"/><xsl:text> </xsl:text><xsl:value-of select="$soggetto/Cognome"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="Sede">
    <li>Indirizzo: <xsl:value-of select="Indirizzo"/><xsl:text> </xsl:text><xsl:value-of select="NumeroCivico"/> - <xsl:value-of select="CAP"/><xsl:text> </xsl:text><xsl:value-of select="Comune"/><xsl:if test="Provincia"> (<xsl:value-of select="Provincia"/>)</xsl:if><xsl:text> </xsl:text><xsl:value-of select="Nazione"/></li>
  </xsl:template>

  <xsl:template match="FatturaElettronicaBody">
    <xsl:variable name="documento" select="DatiGenerali/DatiGeneraliDocumento"/>
    <h4>Documento <xsl:value-of select="$documento/TipoDocumento"/> numero <xsl:value-of select="$documento/Numero"/> del <xsl:value-of select="$documento/Data"/></h4>
    <h5>Dettaglio beni e servizi</h5>
    <table>
      <tr><th>Descrizione</th><th>Importo</th><th>Imposta</th><th>Aliquota IVA</th></tr>
      <xsl:for-each select="DatiBeniServizi">
        <tr>
          <td><xsl:value-of select="Descrizione"/></td>
          <td class="importo"><xsl:value-of select="format-number(Importo, '#.##0,00', 'euro')"/></td>
          <td class="importo"><xsl:if test="DatiIVA/Imposta"><xsl:value-of select="format-number(DatiIVA/Imposta, '#.##0,00', 'euro')"/></xsl:if></td>
          <td class="importo"><xsl:value-of select="DatiIVA/Aliquota"/><xsl:if test="Natura"> (<xsl:value-of select="Natura"/>)</xsl:if></td>
        </tr>
      </xsl:for-each>
    </table>
    <ul>
      <li>Totale imposta: <xsl:value-of select="format-number(sum(DatiBeniServizi/DatiIVA/Imposta), '#.##0,00', 'euro')"/></li>
      <li>Importo totale documento: <xsl:value-of select="format-number(sum(DatiBeniServizi/Importo), '#.##0,00', 'euro')"/><xsl:text> </xsl:text><xsl:value-of select="$documento/Divisa"/></li>
    </ul>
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
