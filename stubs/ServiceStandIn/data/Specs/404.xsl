<?xml version="1.0" encoding="utf-8"?>
<!-- E-file spec 404: Form 941 forms (.gsf) into the return's files: a MIME part header before
     each, the SOAP envelope (ETIN and process type filled in by the builder) and a Return941
     per company. Each file is written through exsl:document and listed as File/@Location. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:exsl="http://exslt.org/common" xmlns:objs="urn:objs" exclude-result-prefixes="objs">
  <xsl:template name="part">
    <xsl:param name="file" />
    <xsl:param name="location" />
    <File Location="{$file}" />
    <exsl:document href="{$file}" method="text">--MIME94xBoundary&#13;&#10;Content-Type: text/xml; charset=UTF-8&#13;&#10;Content-Location: <xsl:value-of select="$location" />&#13;&#10;&#13;&#10;</exsl:document>
  </xsl:template>
  <xsl:template match="/Forms">
    <Return>
      <xsl:call-template name="part"><xsl:with-param name="file">envelope.mime</xsl:with-param><xsl:with-param name="location">Envelope94x</xsl:with-param></xsl:call-template>
      <File Location="envelope94x.xml" />
      <exsl:document href="envelope94x.xml">
        <SOAP:Envelope xmlns:SOAP="http://schemas.xmlsoap.org/soap/envelope/" xmlns:efile="http://www.irs.gov/efile">
          <SOAP:Header>
            <efile:ETIN>INSERT_ETIN</efile:ETIN>
            <efile:ProcessType>INSERT_PROCESS_TYPE</efile:ProcessType>
            <efile:ReturnCount><xsl:value-of select="count(Form)" /></efile:ReturnCount>
          </SOAP:Header>
        </SOAP:Envelope>
      </exsl:document>
      <xsl:for-each select="Form">
        <xsl:variable name="file" select="concat('941-', @FormID, '.xml')" />
        <xsl:call-template name="part"><xsl:with-param name="file" select="concat('941-', @FormID, '.mime')" /><xsl:with-param name="location" select="concat('Return941-', @FormID)" /></xsl:call-template>
        <File Location="{$file}" />
        <exsl:document href="{$file}" indent="yes">
          <Return941>
            <EIN><xsl:for-each select="Page/FormBox[starts-with(@BoxID, 'EIN') and string-length(@BoxID) = 4]"><xsl:value-of select="." /></xsl:for-each></EIN>
            <Name><xsl:value-of select="Page/FormBox[@BoxID='CompanyName']" /></Name>
            <State><xsl:value-of select="Page/FormBox[@BoxID='cState']" /></State>
            <QuarterEndDate><xsl:value-of select="Page/FormBox[@BoxID='HiddenReportingDate']" /></QuarterEndDate>
            <xsl:for-each select="Page/FormBox[@BoxID='TotalWages' or @BoxID='TotalIncomeTaxWithheld' or @BoxID='TaxableSocialSecurityWages' or @BoxID='TaxableSocialSecurityTips' or @BoxID='TaxableMedicareWagesTips' or @BoxID='TotalSocialSecurityMedTaxes' or @BoxID='FractionsOfCentsAdjustment' or @BoxID='TotalTax' or @BoxID='AdvanceEarnedIncomeCreditPymts' or @BoxID='NetTaxes' or @BoxID='TotalDepositsOverpaymentForQtr' or @BoxID='BalanceDue' or @BoxID='OverpaymentAmount' or @BoxID='Month1Liability' or @BoxID='Month2Liability' or @BoxID='Month3Liability']">
              <xsl:element name="{@BoxID}"><xsl:value-of select="." /></xsl:element>
            </xsl:for-each>
            <Refund><xsl:value-of select="objs:isTrue(string(Page/FormBox[@BoxID='Refund']))" /></Refund>
            <MonthlyDepositor><xsl:value-of select="objs:isTrue(string(Page/FormBox[@BoxID='MonthlyScheduleDepositor']))" /></MonthlyDepositor>
          </Return941>
        </exsl:document>
      </xsl:for-each>
    </Return>
  </xsl:template>
</xsl:stylesheet>
