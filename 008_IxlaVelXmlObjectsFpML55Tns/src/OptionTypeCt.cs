using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the types for options.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionType", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionTypeCt {
              
                /// <summary>
                /// An attribute used to identify the source of the option-type.
                /// </summary>
                [LxAttribute("optionTypeScheme", "", LxValueType.Value, XsdType.anyURI, Default="http://www.fpml.org/coding-scheme/option-type")]
                public string OptionTypeScheme {
                    // Stays null unless set; the Default URI is only what a reader assumes when
                    // the attribute is absent.
                    get;
                    set;
                }
                
                /// <summary>
                /// A simple type for simple type for scheme.
                /// </summary>
                [LxValue(LxValueType.Value, XsdType.xstring, MaxLength="255")]
                public string Value {
                    // Empty by default and capped at 255 characters.
                    get;
                    set;
                } = "";
	}
}
