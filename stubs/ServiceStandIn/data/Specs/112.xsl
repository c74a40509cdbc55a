<?xml version="1.0" encoding="utf-8"?>
<!-- Form spec 112: a year's payroll (Payroll/Company/Quarter) into Form 940 forms (.gsf). FUTA
     tax is 0.6% of each quarter's taxable wages; the year's tax is the sum of the quarters'. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns="http://www.syvetix.com/2002/XSL/Spec">
  <xsl:output method="xml" indent="yes" />
  <xsl:template name="box">
    <xsl:param name="id" />
    <xsl:param name="v" />
    <FormBox BoxID="{$id}"><xsl:value-of select="$v" /></FormBox>
  </xsl:template>
  <xsl:template name="money">
    <xsl:param name="id" />
    <xsl:param name="v" />
    <FormBox BoxID="{$id}"><xsl:value-of select="format-number($v, '0.00')" /></FormBox>
  </xsl:template>
  <xsl:template name="digits">
    <xsl:param name="ein" />
    <xsl:param name="n" />
    <xsl:if test="$n &lt;= 9">
      <FormBox BoxID="EIN{$n}"><xsl:value-of select="substring($ein, $n, 1)" /></FormBox>
      <xsl:call-template name="digits"><xsl:with-param name="ein" select="$ein" /><xsl:with-param name="n" select="$n + 1" /></xsl:call-template>
    </xsl:if>
  </xsl:template>
  <xsl:template name="futa">
    <xsl:param name="q" />
    <xsl:value-of select="round((sum($q/@Wages) - sum($q/@ExemptWages) - sum($q/@ExcessWages)) * 0.6) div 100" />
  </xsl:template>
  <xsl:template match="/Payroll">
    <Forms>
      <xsl:for-each select="Company">
        <xsl:variable name="wages" select="sum(Quarter/@Wages)" />
        <xsl:variable name="exempt" select="sum(Quarter/@ExemptWages)" />
        <xsl:variable name="excess" select="sum(Quarter/@ExcessWages)" />
        <xsl:variable name="q1"><xsl:call-template name="futa"><xsl:with-param name="q" select="Quarter[@Number=1]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="q2"><xsl:call-template name="futa"><xsl:with-param name="q" select="Quarter[@Number=2]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="q3"><xsl:call-template name="futa"><xsl:with-param name="q" select="Quarter[@Number=3]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="q4"><xsl:call-template name="futa"><xsl:with-param name="q" select="Quarter[@Number=4]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="tax" select="$q1 + $q2 + $q3 + $q4" />
        <xsl:variable name="deposits" select="number(@Deposits)" />
        <Form FormID="{@ID}">
          <Page Number="1">
            <xsl:call-template name="box"><xsl:with-param name="id">CompanyName</xsl:with-param><xsl:with-param name="v" select="@Name" /></xsl:call-template>
            <xsl:call-template name="digits"><xsl:with-param name="ein" select="@EIN" /><xsl:with-param name="n" select="1" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">TaxState1</xsl:with-param><xsl:with-param name="v" select="substring(@State, 1, 1)" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">TaxState2</xsl:with-param><xsl:with-param name="v" select="substring(@State, 2, 1)" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">MultipleTaxStateIndicator</xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalEmployeeWages</xsl:with-param><xsl:with-param name="v" select="$wages" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">FUTAExemptWages</xsl:with-param><xsl:with-param name="v" select="$exempt" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">FUTAExemptIndicator1</xsl:with-param><xsl:with-param name="v"><xsl:if test="$exempt &gt; 0">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">FUTAExcessWages</xsl:with-param><xsl:with-param name="v" select="$excess" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalFUTAExemptWages</xsl:with-param><xsl:with-param name="v" select="$exempt + $excess" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">FUTATaxableWages</xsl:with-param><xsl:with-param name="v" select="$wages - $exempt - $excess" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">FUTATaxBeforeAdjustment</xsl:with-param><xsl:with-param name="v" select="$tax" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">MaximumCreditAmount</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">FUTAAdjustmentAmt</xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">FUTATaxAfterAdjustments</xsl:with-param><xsl:with-param name="v" select="$tax" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalDeposits</xsl:with-param><xsl:with-param name="v" select="$deposits" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">BalanceDue</xsl:with-param><xsl:with-param name="v" select="($tax &gt; $deposits) * ($tax - $deposits)" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">OverpaymentAmount</xsl:with-param><xsl:with-param name="v" select="($deposits &gt; $tax) * ($deposits - $tax)" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">Refund</xsl:with-param><xsl:with-param name="v"><xsl:if test="$deposits &gt; $tax and @Overpayment = 'Refund'">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">CreditElect</xsl:with-param><xsl:with-param name="v"><xsl:if test="$deposits &gt; $tax and @Overpayment = 'Credit'">X</xsl:if></xsl:with-param></xsl:call-template>
          </Page>
          <Page Number="2">
            <xsl:call-template name="money"><xsl:with-param name="id">Quarter1Liability</xsl:with-param><xsl:with-param name="v" select="$q1" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">Quarter2Liability</xsl:with-param><xsl:with-param name="v" select="$q2" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">Quarter3Liability</xsl:with-param><xsl:with-param name="v" select="$q3" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">Quarter4Liability</xsl:with-param><xsl:with-param name="v" select="$q4" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalAnnualLiability</xsl:with-param><xsl:with-param name="v" select="$tax" /></xsl:call-template>
          </Page>
        </Form>
      </xsl:for-each>
    </Forms>
  </xsl:template>
</xsl:stylesheet>
