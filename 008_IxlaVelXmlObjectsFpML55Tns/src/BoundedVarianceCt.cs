/*
 * Describes a bounded variance with a realised variance method, a days-in-range flag, and upper
 * and lower barriers. The barrier attributes declare MinInclusive "0". That bound is metadata for
 * whatever reads the attributes; the setters themselves store any value.
 */
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BoundedVariance"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BoundedVariance", "http://www.fpml.org/FpML-5/reporting")]
    public class BoundedVarianceCt
    {
        /// <summary>
        /// Type: RealisedVarianceMethodEnum
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("realisedVarianceMethod", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@enum, IxlaVel.XmlObjects.Attribution.XsdType.@token, MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.RealisedVarianceMethodEnumEnum? RealisedVarianceMethod
        {
            // Stored as a nullable RealisedVarianceMethodEnumEnum and mapped to an xsd:token by
            // the attribute. Null means no method was chosen.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:boolean
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("daysInRangeAdjustment", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? DaysInRangeAdjustment
        {
            // Three-state flag in which null is distinct from false.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("upperBarrier", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? UpperBarrier
        {
            // With MinInclusive "0", a barrier of 0 meets the declared bound and -1.5 falls below
            // it. Checking this is left to code that reads the attribute.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("lowerBarrier", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? LowerBarrier
        {
            // Has the same declared bound as UpperBarrier. Nothing here requires the lower barrier
            // to stay below the upper one.
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
