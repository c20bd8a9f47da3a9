using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the common set of attributes that are used to describe an oil product type.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OilProductType", "http://www.fpml.org/FpML-5/reporting")]
	public class OilProductTypeCt {
              
                /// <summary>
                /// An attribute used to identify the source of the product-type.
                /// </summary>
                [LxAttribute("commodityOilProductTypeScheme", "", LxValueType.Value, XsdType.anyURI, Default="http://www.fpml.org/coding-scheme/commodity-oil-product-type")]
                public string CommodityOilProductTypeScheme {
                    // The Default in the attribute is the scheme assumed when the XML omits it,
                    // yet this property stays null until set; write it explicitly if the URI must
                    // appear in output.
                    get;
                    set;
                }
                
                /// <summary>
                /// A simple type for the categorization or nature of a product.
                /// </summary>
                [LxValue(LxValueType.Value, XsdType.xstring, MaxLength="255")]
                public string Value {
                    // Starts as an empty string rather than null so the element text is always
                    // present; the schema caps it at 255 characters.
                    get;
                    set;
                } = "";
	}
}
