/*
 * Describes one principal exchange by optional unadjusted and adjusted dates, an amount, a
 * discount factor and a present-value money amount, plus an id attribute. The value-typed elements
 * use nullable types, so null stands for an absent element instead of a default date or zero.
 */
using System;
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PrincipalExchange", "http://www.fpml.org/FpML-5/reporting")]
    public class PrincipalExchangeCt
    {
    

        /// <summary>
        /// The empty namespace string leaves the id attribute unqualified, and XsdType.Id marks it
        /// as a target that IdRef attributes elsewhere can point at.
        /// </summary>
        [LxAttribute("id", "",    LxValueType.None, XsdType.Id)]
        public string Id {get;set;}
    
        [LxElementValue("unadjustedPrincipalExchangeDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? UnadjustedPrincipalExchangeDate {get;set;}
    
        [LxElementValue("adjustedPrincipalExchangeDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedPrincipalExchangeDate {get;set;}
    
        /// <summary>
        /// Both decimal elements are BigDecimal?, so an unset amount or discount factor is null
        /// rather than zero, and a discount factor of 0 stays distinguishable from none.
        /// </summary>
        [LxElementValue("principalExchangeAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? PrincipalExchangeAmount {get;set;}
    
        [LxElementValue("discountFactor", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? DiscountFactor {get;set;}
    
        [LxElementCt("presentValuePrincipalExchangeAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt PresentValuePrincipalExchangeAmount {get;set;}
    }

}
