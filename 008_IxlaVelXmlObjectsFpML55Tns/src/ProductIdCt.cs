/*
 * Holds a product identifier string together with the URI of the scheme it comes from.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProductId", "http://www.fpml.org/FpML-5/reporting")]
    public class ProductIdCt
    {
    

        [LxAttribute("productIdScheme", "",    LxValueType.None, XsdType.AnyURI)]
        public string ProductIdScheme {get;set;}
    
        /// <summary>
        /// MaxLength is given as the string "255". The property does not check it, so a longer
        /// value can still be assigned.
        /// </summary>
        [LxValue( LxValueType.None, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
    }

}
