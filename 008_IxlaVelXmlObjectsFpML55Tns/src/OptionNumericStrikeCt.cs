using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the numeric strike prices used in FpML.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionNumericStrike", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionNumericStrikeCt {
              
                /// <summary>
                /// The actual price stipulated in the contract.
                /// </summary>
                [LxElementValue("strikePrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1)]
                public BigDecimal? StrikePrice {
                    // Both values are optional and neither excludes the other here; negative
                    // values are not range-checked.
                    get;
                    set;
                }
                
                /// <summary>
                /// The percentage related to the spot rate.
                /// </summary>
                [LxElementValue("strikePercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xdecimal, MinOccurs=0, MaxOccurs=1)]
                public BigDecimal? StrikePercentage {
                    // Expressed relative to the spot rate, not as an absolute price.
                    get;
                    set;
                }
	}
}
