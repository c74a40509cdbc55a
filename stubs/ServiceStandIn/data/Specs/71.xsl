<?xml version="1.0" encoding="utf-8"?>
<!-- Form spec 71: a quarter's payroll (Payroll/Company/Month) into Form 941 forms (.gsf).
     Liabilities are worked out per month; line 7a takes up the cents the rounding leaves. -->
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
  <xsl:template name="liability">
    <xsl:param name="m" />
    <xsl:value-of select="$m/@Withheld + round($m/@Wages * 12.4) div 100 + round($m/@Wages * 2.9) div 100" />
  </xsl:template>
  <xsl:template match="/Payroll">
    <xsl:variable name="end" select="@QuarterEnd" />
    <xsl:variable name="quarter" select="substring($end, 6, 2) div 3" />
    <Forms>
      <xsl:for-each select="Company">
        <xsl:variable name="wages" select="sum(Month/@Wages)" />
        <xsl:variable name="withheld" select="sum(Month/@Withheld)" />
        <xsl:variable name="ss" select="round($wages * 12.4) div 100" />
        <xsl:variable name="med" select="round($wages * 2.9) div 100" />
        <xsl:variable name="line6" select="$withheld + $ss + $med" />
        <xsl:variable name="m1"><xsl:call-template name="liability"><xsl:with-param name="m" select="Month[@Number=1]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="m2"><xsl:call-template name="liability"><xsl:with-param name="m" select="Month[@Number=2]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="m3"><xsl:call-template name="liability"><xsl:with-param name="m" select="Month[@Number=3]" /></xsl:call-template></xsl:variable>
        <xsl:variable name="net" select="$m1 + $m2 + $m3" />
        <xsl:variable name="deposits" select="number(@Deposits)" />
        <Form FormID="{@ID}">
          <Page Number="1">
            <xsl:call-template name="box"><xsl:with-param name="id">CompanyName</xsl:with-param><xsl:with-param name="v" select="@Name" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">cState</xsl:with-param><xsl:with-param name="v" select="@State" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">HiddenReportingDate</xsl:with-param><xsl:with-param name="v" select="$end" /></xsl:call-template>
            <xsl:variable name="ein" select="@EIN" />
            <xsl:call-template name="digits"><xsl:with-param name="ein" select="$ein" /><xsl:with-param name="n" select="1" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">QuarterOneIndicator</xsl:with-param><xsl:with-param name="v"><xsl:if test="$quarter = 1">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">QuarterTwoIndicator</xsl:with-param><xsl:with-param name="v"><xsl:if test="$quarter = 2">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">QuarterThreeIndicator</xsl:with-param><xsl:with-param name="v"><xsl:if test="$quarter = 3">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">QuarterFourIndicator</xsl:with-param><xsl:with-param name="v"><xsl:if test="$quarter = 4">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalWages</xsl:with-param><xsl:with-param name="v" select="$wages" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalIncomeTaxWithheld</xsl:with-param><xsl:with-param name="v" select="$withheld" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TaxableSocialSecurityWages</xsl:with-param><xsl:with-param name="v" select="$wages" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TaxOnSocialSecurityWages</xsl:with-param><xsl:with-param name="v" select="$ss" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">TaxableSocialSecurityTips</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">TaxOnSocialSecurityTips</xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TaxableMedicareWagesTips</xsl:with-param><xsl:with-param name="v" select="$wages" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TaxOnMedicareWagesTips</xsl:with-param><xsl:with-param name="v" select="$med" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalSocialSecurityMedTaxes</xsl:with-param><xsl:with-param name="v" select="$ss + $med" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalTaxesBeforeAdjustmentsAmt</xsl:with-param><xsl:with-param name="v" select="$line6" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">FractionsOfCentsAdjustment</xsl:with-param><xsl:with-param name="v" select="$net - $line6" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">SickPayAdjustment</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">TipsGroupTermLifeInsAdjAmount</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">WithheldIncomeTaxAdjustment</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">PriorQrtAdjSSMedicareTaxes</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">SpecialAdditionsFedIncmTx</xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">SpecialAdditionsSSMedicare</xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalAdjustmentsAmount</xsl:with-param><xsl:with-param name="v" select="$net - $line6" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalTax</xsl:with-param><xsl:with-param name="v" select="$net" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">AdvanceEarnedIncomeCreditPymts</xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">NetTaxes</xsl:with-param><xsl:with-param name="v" select="$net" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalDepositsOverpaymentForQtr</xsl:with-param><xsl:with-param name="v" select="$deposits" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">BalanceDue</xsl:with-param><xsl:with-param name="v" select="($net &gt; $deposits) * ($net - $deposits)" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">OverpaymentAmount</xsl:with-param><xsl:with-param name="v" select="($deposits &gt; $net) * ($deposits - $net)" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">Refund</xsl:with-param><xsl:with-param name="v"><xsl:if test="$deposits &gt; $net and @Overpayment = 'Refund'">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">CreditElect</xsl:with-param><xsl:with-param name="v"><xsl:if test="$deposits &gt; $net and @Overpayment = 'Credit'">X</xsl:if></xsl:with-param></xsl:call-template>
          </Page>
          <Page Number="2">
            <xsl:call-template name="box"><xsl:with-param name="id">CompanyName-2</xsl:with-param><xsl:with-param name="v" select="@Name" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">EIN-2</xsl:with-param><xsl:with-param name="v" select="@EIN" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">DepositStateCode1</xsl:with-param><xsl:with-param name="v" select="substring(@DepositState, 1, 1)" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">DepositStateCode2</xsl:with-param><xsl:with-param name="v" select="substring(@DepositState, 2, 1)" /></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">LessThan2500Indicator</xsl:with-param><xsl:with-param name="v"><xsl:if test="$net &lt; 2500">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">MonthlyScheduleDepositor</xsl:with-param><xsl:with-param name="v"><xsl:if test="$net &gt;= 2500">X</xsl:if></xsl:with-param></xsl:call-template>
            <xsl:call-template name="box"><xsl:with-param name="id">SemiweeklyScheduleDepositor</xsl:with-param></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">Month1Liability</xsl:with-param><xsl:with-param name="v" select="$m1" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">Month2Liability</xsl:with-param><xsl:with-param name="v" select="$m2" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">Month3Liability</xsl:with-param><xsl:with-param name="v" select="$m3" /></xsl:call-template>
            <xsl:call-template name="money"><xsl:with-param name="id">TotalQuarterLiability</xsl:with-param><xsl:with-param name="v" select="$net" /></xsl:call-template>
          </Page>
        </Form>
      </xsl:for-each>
    </Forms>
  </xsl:template>
  <!-- EIN1 to EIN9: one digit a box. -->
  <xsl:template name="digits">
    <xsl:param name="ein" />
    <xsl:param name="n" />
    <xsl:if test="$n &lt;= 9">
      <FormBox BoxID="EIN{$n}"><xsl:value-of select="substring($ein, $n, 1)" /></FormBox>
      <xsl:call-template name="digits"><xsl:with-param name="ein" select="$ein" /><xsl:with-param name="n" select="$n + 1" /></xsl:call-template>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
