/*
 * Refers to protection terms through a required href attribute of type IdRef.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("ProtectionTermsReference", "http://www.fpml.org/FpML-5/reporting")]
    public class ProtectionTermsReferenceCt : ReferenceCt
    {
    

        /// <summary>
        /// Href starts as an empty string, so it is never null on a new instance. Its target is an
        /// element's id, such as ProtectionTermsCt.Id.
        /// </summary>
        [LxAttribute("href", "", LxValueType.None, XsdType.IdRef, Required = true)]
        public string Href {get;set;} = "";
    }

}
