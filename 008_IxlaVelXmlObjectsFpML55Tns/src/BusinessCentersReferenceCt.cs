namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessCentersReference"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessCentersReference", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessCentersReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
    {
        /// <summary>
        /// Type: xsd:IDREF
        /// Min Occurs: 1
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("href", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.IDREF, Required = true)]
        public string Href { get; set; } = "";
    }
    // &lt;/xs:complexType&gt;
}
