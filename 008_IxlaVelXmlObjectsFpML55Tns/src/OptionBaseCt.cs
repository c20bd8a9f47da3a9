using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Linq;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A complex type for defining the base model for options. Options provide a buyer the right, but not the obligation, to buy or sell something at a pre-arranged price.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionBase", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
	public abstract class OptionBaseCt : OptionCt {
              
                /// <summary>
                /// Used to identify the type of option. If the element is omitted then no particular option type is identified.
                /// </summary>
                [LxElementValue("optionType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Union, XsdType.Union, MinOccurs=0, MaxOccurs=1)]
                public OptionTypeEnumUnion OptionType {
                    // Null omits optionType, and no option type is then identified. The value is a
                    // union, so it holds either an enumerated code or another allowed form.
                    get;
                    set;
                }
	}
}
