/*
 * Refers to a quantity through a required href attribute of type IdRef.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("QuantityReference", "http://www.fpml.org/FpML-5/reporting")]
    public class QuantityReferenceCt : ReferenceCt
    {
    

        /// <summary>
        /// Href starts as an empty string, so the required attribute is never null on a new
        /// instance.
        /// </summary>
        [LxAttribute("href", "", LxValueType.None, XsdType.IdRef, Required = true)]
        public string Href {get;set;} = "";
    }

}
