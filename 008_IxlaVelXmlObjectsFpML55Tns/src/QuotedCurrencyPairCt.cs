/*
 * Names a currency pair as two optional currency elements and an optional quote basis. Nothing in
 * this class ties the basis to the order of the two currencies.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QuotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting")]
    public class QuotedCurrencyPairCt
        
    {
		
        [LxElementCt("currency1", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency1 {get;set;}

        [LxElementCt("currency2", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency2 {get;set;}

        /// <summary>
        /// The enum is nullable, and null means there is no quoteBasis element, which is allowed
        /// because MinOccurs is 0.
        /// </summary>
        [LxElementValue("quoteBasis", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public QuoteBasisEnumEnum? QuoteBasis {get;set;}
		
        public QuotedCurrencyPairCt ()
        {
                
        }
    }
}
