<?xml version="1.0" encoding="utf-8"?>
<!--
  Preview of an ordinary FatturaPA invoice of schema v1.1: its elements are those of v1.2, so it uses the
  v1.2 stylesheet that sits beside it.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="fatturapa_v1.2.xsl"/>
</xsl:stylesheet>
