/*
 * Holds a product type code together with an optional scheme URI.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProductType", "http://www.fpml.org/FpML-5/reporting")]
    public class ProductTypeCt
    {
    

        /// <summary>
        /// The default scheme URI lives only in the attribute. The property itself starts null and
        /// is not assigned that value here.
        /// </summary>
        [LxAttribute("productTypeScheme", "", LxValueType.None, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/product-taxonomy")]
        public string ProductTypeScheme {get;set;}
    
        [LxValue( LxValueType.None, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
    }

}
