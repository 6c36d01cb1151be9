<?xml version="1.0" encoding="UTF-8"?>
<!-- Turns a serialized CanadaT4 (either version) into the CRA T4 XML return:
     the T619 transmitter record, one T4Slip per SL record with its other amounts, and the T4Summary. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" indent="yes" encoding="UTF-8"/>

  <xsl:variable name="name" select="'|l1_nm|l2_nm|l3_nm|snm|gvn_nm|init|'"/>
  <xsl:variable name="address" select="'|addr_l1_txt|addr_l2_txt|cty_nm|prov_cd|cntry_cd|pstl_cd|'"/>
  <xsl:variable name="contact" select="'|cntc_nm|cntc_area_cd|cntc_phn_nbr|cntc_extn_nbr|cntc_email_area|'"/>
  <xsl:variable name="grouped" select="concat($name, $address, $contact, '|pprtr_1_sin|pprtr_2_sin|OtherAmounts|')"/>

  <xsl:template match="/CanadaT4">
    <Submission>
      <T619>
        <xsl:apply-templates select="TRecord" mode="rest"/>
        <TRNMTR_NM><xsl:apply-templates select="TRecord/*[contains($name, concat('|', local-name(), '|'))]"/></TRNMTR_NM>
        <TRNMTR_ADDR><xsl:apply-templates select="TRecord/*[contains($address, concat('|', local-name(), '|'))]"/></TRNMTR_ADDR>
        <CNTC><xsl:apply-templates select="TRecord/*[contains($contact, concat('|', local-name(), '|'))]"/></CNTC>
      </T619>
      <Return>
        <T4>
          <xsl:for-each select="SLRecords/CanadaT4SLRecord">
            <T4Slip>
              <EMPE_NM><xsl:apply-templates select="*[contains($name, concat('|', local-name(), '|'))]"/></EMPE_NM>
              <EMPE_ADDR><xsl:apply-templates select="*[contains($address, concat('|', local-name(), '|'))]"/></EMPE_ADDR>
              <xsl:apply-templates select="." mode="rest"/>
              <T4_AMT><xsl:apply-templates select="*[contains(local-name(), 'amt')]"/></T4_AMT>
              <xsl:for-each select="OtherAmounts/CanadaT4SLRecordOther">
                <OTH_INFO>
                  <t4_cd><xsl:value-of select="@code"/></t4_cd>
                  <oth_cd_amt><xsl:value-of select="@amount"/></oth_cd_amt>
                </OTH_INFO>
              </xsl:for-each>
            </T4Slip>
          </xsl:for-each>
          <xsl:for-each select="SURecord">
            <T4Summary>
              <EMPR_NM><xsl:apply-templates select="*[contains($name, concat('|', local-name(), '|'))]"/></EMPR_NM>
              <EMPR_ADDR><xsl:apply-templates select="*[contains($address, concat('|', local-name(), '|'))]"/></EMPR_ADDR>
              <CNTC><xsl:apply-templates select="*[contains($contact, concat('|', local-name(), '|'))]"/></CNTC>
              <PPRTR_SIN><xsl:apply-templates select="pprtr_1_sin | pprtr_2_sin"/></PPRTR_SIN>
              <xsl:apply-templates select="." mode="rest"/>
              <T4_TAMT><xsl:apply-templates select="*[contains(local-name(), 'amt')]"/></T4_TAMT>
            </T4Summary>
          </xsl:for-each>
        </T4>
      </Return>
    </Submission>
  </xsl:template>

  <!-- the fields of a record that belong to no group and are no amount -->
  <xsl:template match="*" mode="rest">
    <xsl:apply-templates select="*[not(contains($grouped, concat('|', local-name(), '|'))) and not(contains(local-name(), 'amt'))]"/>
  </xsl:template>

  <!-- one field, copied without the serializer's namespace declarations -->
  <xsl:template match="*">
    <xsl:element name="{local-name()}"><xsl:value-of select="."/></xsl:element>
  </xsl:template>
</xsl:stylesheet>
