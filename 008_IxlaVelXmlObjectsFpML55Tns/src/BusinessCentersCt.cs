/*
 * Groups business centers under an optional ID so they can be referred to from elsewhere in a
 * document. The list is get-only and is created empty, so it is never null and entries are added
 * to it in place.
 */
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    // &lt;xs:complexType name="BusinessCenters"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessCenters", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessCentersCt
    {
        /// <summary>
        /// Type: xsd:string
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.ID)]
        public string Id
        {
            // When set, this xsd:ID value can be the target of an IDREF such as
            // BusinessCentersReferenceCt.Href.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: Unbounded
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCenter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public System.Collections.Generic.List<IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterCt> BusinessCenters { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterCt>();
    }
    // &lt;/xs:complexType&gt;
}
