<?xml version="1.0" encoding="UTF-8"?>
<!-- Turns a serialized FloridaQrtly into the Florida reemployment tax quarterly return (RT-6) XML:
     transmission header, origin header, return data and one Employee per employee record. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="yes" encoding="UTF-8"/>

  <xsl:template match="/FloridaQrtly">
    <Transmission>
      <TransmissionHeader><xsl:apply-templates select="TransmissionHeader/*"/></TransmissionHeader>
      <OriginHeader><xsl:apply-templates select="OriginHeader/*"/></OriginHeader>
      <ReturnData documentCount="{ReturnData/@documentCount}">
        <xsl:apply-templates select="ReturnData/*"/>
        <xsl:for-each select="EmployeeRecords/FloridaEmployee">
          <Employee><xsl:apply-templates select="*"/></Employee>
        </xsl:for-each>
      </ReturnData>
    </Transmission>
  </xsl:template>

  <!-- one field, copied without the serializer's namespace declarations -->
  <xsl:template match="*">
    <xsl:element name="{local-name()}"><xsl:value-of select="."/></xsl:element>
  </xsl:template>
</xsl:stylesheet>
