namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessDayAdjustmentsReference"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessDayAdjustmentsReference", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessDayAdjustmentsReferenceCt : IxlaVel.XmlObjects.FpML55.Tns.ReferenceCt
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
