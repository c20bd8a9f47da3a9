using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the strike prices used in FpML.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionStrike", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionStrikeCt : OptionNumericStrikeCt {
              
                /// <summary>
                /// The currency refers to the currency of the price or percentage.
                /// </summary>
                [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public CurrencyCt Currency {
                    // Applies to whichever of StrikePrice or StrikePercentage is set.
                    get;
                    set;
                }
	}
}
