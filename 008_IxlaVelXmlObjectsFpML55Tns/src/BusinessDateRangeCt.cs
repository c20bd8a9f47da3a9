/*
 * Extends DateRangeCt with the adjustment rules for its dates: a business day convention, plus
 * business centers given either inline or by reference.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BusinessDateRange"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BusinessDateRange", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessDateRangeCt : IxlaVel.XmlObjects.FpML55.Tns.DateRangeCt
    {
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
            // BusinessCentersReference and BusinessCenters are both optional and are stored
            // separately. This class accepts both together or neither, so any either-or rule has
            // to be applied by the code that fills or reads it.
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
            // The inline alternative, whose list of BusinessCenterCt entries is never null.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
