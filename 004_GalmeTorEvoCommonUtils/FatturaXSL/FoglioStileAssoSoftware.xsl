<?xml version="1.0" encoding="utf-8"?>
<!--
  Preview of an electronic invoice as HTML laid out as a printed invoice, for every version: ordinary
  (FatturaElettronica, v1.1 and v1.2) and simplified (FatturaElettronicaSemplificata, v1.0). Shows the
  supplier and customer side by side, then for each body the document data, the lines, the VAT summary, the
  totals and the payments. The root element may be in any namespace; its children are unqualified.
  FatturaElettronicaHtmlToPdf loads it from {pathGb}Prog\Gb_FatturaElettronica\FatturaXSL\ when the
  AssoSoftware view is chosen.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:decimal-format name="euro" decimal-separator="," grouping-separator="."/>

  <xsl:template match="/">
    <html>
      <head>
        <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
        <title>Documento elettronico</title>
        <style type="text/css">
#fattura-elettronica { font-family: sans-serif; font-size: 11px; margin: 0 auto; max-width: 1000px; }
#fattura-elettronica table { width: 100%; border-collapse: collapse; margin: 8px 0 0 0; font-size: 11px; }
#fattura-elettronica th { background-color: #ddd; text-align: left; }
#fattura-elettronica th, #fattura-elettronica td { border: 1px solid #666; padding: 3px 5px; vertical-align: top; }
#fattura-elettronica td.importo { text-align: right; }
#fattura-elettronica .documento { page-break-after: always; }
</style>
      </head>
      <body>
        <div id="fattura-elettronica">
          <xsl:apply-templates select="/*/FatturaElettronicaBody"/>
        </div>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="FatturaElettronicaBody">
    <xsl:variable name="header" select="/*/FatturaElettronicaHeader"/>
    <xsl:variable name="documento" select="DatiGenerali/DatiGeneraliDocumento"/>
    <div class="documento">
      <table>
        <tr><th>Cedente/prestatore</th><th>Cessionario/committente</th></tr>
        <tr>
          <td>
            <xsl:call-template name="soggetto">
              <xsl:with-param name="anagrafica" select="$header/CedentePrestatore/DatiAnagrafici/Anagrafica | $header/CedentePrestatore[not(DatiAnagrafici)]"/>
              <xsl:with-param name="fiscali" select="$header/CedentePrestatore/DatiAnagrafici | $header/CedentePrestatore[not(DatiAnagrafici)]"/>
              <xsl:with-param name="sede" select="$header/CedentePrestatore/Sede"/>
            </xsl:call-template>
          </td>
          <td>
            <xsl:call-template name="soggetto">
              <xsl:with-param name="anagrafica" select="$header/CessionarioCommittente/DatiAnagrafici/Anagrafica | $header/CessionarioCommittente/AltriDatiIdentificativi"/>
              <xsl:with-param name="fiscali" select="$header/CessionarioCommittente/DatiAnagrafici | $header/CessionarioCommittente/IdentificativiFiscali"/>
              <xsl:with-param name="sede" select="$header/CessionarioCommittente/Sede | $header/CessionarioCommittente/AltriDatiIdentificativi/Sede"/>
            </xsl:call-template>
          </td>
        </tr>
      </table>
      <table>
        <tr><th>Tipo documento</th><th>Numero</th><th>Data</th><th>Divisa</th></tr>
        <tr>
          <td><xsl:value-of select="$documento/TipoDocumento"/></td>
          <td><xsl:value-of select="$documento/Numero"/></td>
          <td><xsl:value-of select="concat(substring($documento/Data, 9, 2), '/', substring($documento/Data, 6, 2), '/', substring($documento/Data, 1, 4))"/></td>
          <td><xsl:value-of select="$documento/Divisa"/></td>
        </tr>
      </table>
      <table>
        <tr><th>Descrizione</th><th>Quantità</th><th>Prezzo</th><th>Importo</th><th>IVA</th></tr>
        <xsl:for-each select="DatiBeniServizi/DettaglioLinee">
          <tr>
            <td><xsl:value-of select="Descrizione"/></td>
            <td class="importo"><xsl:value-of select="Quantita"/></td>
            <td class="importo"><xsl:value-of select="format-number(PrezzoUnitario, '#.##0,00######', 'euro')"/></td>
            <td class="importo"><xsl:value-of select="format-number(PrezzoTotale, '#.##0,00', 'euro')"/></td>
            <td class="importo"><xsl:value-of select="AliquotaIVA"/><xsl:value-of select="Natura"/></td>
          </tr>
        </xsl:for-each>
        <xsl:for-each select="DatiBeniServizi[Importo]">
          <tr>
            <td><xsl:value-of select="Descrizione"/></td>
            <td></td>
            <td></td>
            <td class="importo"><xsl:value-of select="format-number(Importo, '#.##0,00', 'euro')"/></td>
            <td class="importo"><xsl:value-of select="DatiIVA/Aliquota"/><xsl:value-of select="Natura"/></td>
          </tr>
        </xsl:for-each>
      </table>
      <table>
        <tr><th>Aliquota IVA</th><th>Imponibile</th><th>Imposta</th></tr>
        <xsl:for-each select="DatiBeniServizi/DatiRiepilogo">
          <tr>
            <td><xsl:value-of select="AliquotaIVA"/><xsl:value-of select="Natura"/></td>
            <td class="importo"><xsl:value-of select="format-number(ImponibileImporto, '#.##0,00', 'euro')"/></td>
            <td class="importo"><xsl:value-of select="format-number(Imposta, '#.##0,00', 'euro')"/></td>
          </tr>
        </xsl:for-each>
        <xsl:if test="DatiBeniServizi/DatiIVA">
          <tr>
            <td></td>
            <td class="importo"><xsl:value-of select="format-number(sum(DatiBeniServizi/Importo) - sum(DatiBeniServizi/DatiIVA/Imposta), '#.##0,00', 'euro')"/></td>
            <td class="importo"><xsl:value-of select="format-number(sum(DatiBeniServizi/DatiIVA/Imposta), '#.##0,00', 'euro')"/></td>
          </tr>
        </xsl:if>
      </table>
      <table>
        <tr><th>Totale documento</th></tr>
        <tr>
          <td class="importo">
            <xsl:choose>
              <xsl:when test="$documento/ImportoTotaleDocumento"><xsl:value-of select="format-number($documento/ImportoTotaleDocumento, '#.##0,00', 'euro')"/></xsl:when>
              <xsl:when test="DatiBeniServizi/Importo"><xsl:value-of select="format-number(sum(DatiBeniServizi/Importo), '#.##0,00', 'euro')"/></xsl:when>
              <xsl:otherwise><xsl:value-of select="format-number(sum(DatiBeniServizi/DatiRiepilogo/ImponibileImporto) + sum(DatiBeniServizi/DatiRiepilogo/Imposta), '#.##0,00', 'euro')"/></xsl:otherwise>
            </xsl:choose>
          </td>
        </tr>
      </table>
      <xsl:if test="DatiPagamento">
        <table>
          <tr><th>Modalità pagamento</th><th>Scadenza</th><th>Importo</th></tr>
          <xsl:for-each select="DatiPagamento/DettaglioPagamento">
            <tr>
              <td><xsl:value-of select="ModalitaPagamento"/></td>
              <td><xsl:value-of select="DataScadenzaPagamento"/></td>
              <td class="importo"><xsl:value-of select="format-number(ImportoPagamento, '#.##0,00', 'euro')"/></td>
            </tr>
          </xsl:for-each>
        </table>
      </xsl:if>
      <xsl:if test="Allegati">
        <table>
          <tr><th>Allegati</th></tr>
          <xsl:for-each select="Allegati">
            <tr><td><xsl:value-of select="NomeAttachment"/></td></tr>
          </xsl:for-each>
        </table>
      </xsl:if>
    </div>
  </xsl:template>

  <xsl:template name="soggetto">
    <xsl:param name="anagrafica"/>
    <xsl:param name="fiscali"/>
    <xsl:param name="sede"/>
    <b>
      <xsl:choose>
        <xsl:when test="$anagrafica/Denominazione"><xsl:value-of select="$anagrafica/Denominazione"/></xsl:when>
        <xsl:otherwise><xsl:value-of select="$anagrafica/Nome"/><xsl:text> </xsl:text><xsl:value-of select="$anagrafica/Cognome"/></xsl:otherwise>
      </xsl:choose>
    </b>
    <xsl:for-each select="$sede">
      <br/><xsl:value-of select="Indirizzo"/><xsl:text> </xsl:text><xsl:value-of select="NumeroCivico"/>
      <br/><xsl:value-of select="CAP"/><xsl:text> </xsl:text><xsl:value-of select="Comune"/><xsl:if test="Provincia"> (<xsl:value-of select="Provincia"/>)</xsl:if>
    </xsl:for-each>
    <xsl:for-each select="$fiscali/IdFiscaleIVA">
      <br/>P.IVA <xsl:value-of select="IdPaese"/><xsl:value-of select="IdCodice"/>
    </xsl:for-each>
    <xsl:for-each select="$fiscali/CodiceFiscale">
      <br/>C.F. <xsl:value-of select="."/>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
