/*
 * Describes business day adjustments with an optional ID, a business day convention, and business
 * centers given inline or by reference. It mirrors the adjustment members of BusinessDateRangeCt
 * without inheriting from it.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessDayAdjustments"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessDayAdjustments", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessDayAdjustmentsCt
    {
        /// <summary>
        /// Type: xsd:string
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.ID)]
        public string Id
        {
            // Declared as xsd:ID, so under XML Schema rules it must be unique in the document if
            // set. The setter does not check that.
            get;
            set;
        }

        /// <summary>
        /// Type: BusinessDayConventionEnum
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("businessDayConvention", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@enum, IxlaVel.XmlObjects.Attribution.XsdType.@token, MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessDayConventionEnumEnum? BusinessDayConvention
        {
            // Nullable enum mapped to an xsd:token. Null means no convention was given.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessCentersReferenceCt BusinessCentersReference
        {
            // Holds an object whose required Href should match the Id of a BusinessCentersCt
            // elsewhere in the document. This class does not resolve or check that link.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCenters", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessCentersCt BusinessCenters
        {
            // Stored independently of BusinessCentersReference, so both, one or neither can be
            // set.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
