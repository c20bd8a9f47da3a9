/*
 * Holds a quantity unit code together with an optional scheme URI.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("QuantityUnit", "http://www.fpml.org/FpML-5/reporting")]
    public class QuantityUnitCt
    {
    

        /// <summary>
        /// The default URI appears only in the attribute. The property starts null, and that
        /// default is not assigned to it here.
        /// </summary>
        [LxAttribute("quantityUnitScheme", "", LxValueType.None, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/price-quote-units")]
        public string QuantityUnitScheme {get;set;}
    
        [LxValue( LxValueType.None, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";
    }

}
