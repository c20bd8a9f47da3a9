/*
 * Declares the abstract FpML CalculationFromObservation base, holding an optional initial level
 * and its source, two level flags and an expected count. Every member is optional, so an absent
 * element leaves its property null.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationFromObservation", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class CalculationFromObservationCt 
    {
        [LxElementValue("initialLevel", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? InitialLevel { get; set; }

        [LxElementCt("initialLevelSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodCt InitialLevelSource { get; set; }

        /// <summary>
        /// closingLevel and expiringLevel are xsd:boolean flags, not numeric levels, so they are
        /// nullable booleans.
        /// </summary>
        [LxElementValue("closingLevel", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ClosingLevel { get; set; }

        [LxElementValue("expiringLevel", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ExpiringLevel { get; set; }

        /// <summary>
        /// xsd:positiveInteger maps to BigInteger, which has no size limit. The schema type also
        /// excludes zero and negative numbers, which BigInteger itself permits.
        /// </summary>
        [LxElementValue("expectedN", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdPositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public System.Numerics.BigInteger? ExpectedN { get; set; }
    }
}
