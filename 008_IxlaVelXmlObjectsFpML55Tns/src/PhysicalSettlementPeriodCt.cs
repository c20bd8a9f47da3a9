/*
 * Gives the physical settlement period as a flag for business days not specified, a number of
 * business days, and a maximum number of business days. All three are optional.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PhysicalSettlementPeriod", "http://www.fpml.org/FpML-5/reporting")]
    public class PhysicalSettlementPeriodCt
    {
        [LxElementValue("businessDaysNotSpecified", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? BusinessDaysNotSpecified { get; set; }

        /// <summary>
        /// Both counts are xsd positiveInteger, so 1 is the smallest allowed value and 0 is out of
        /// range. BigInteger? holds any size and stays null when the element is absent.
        /// </summary>
        [LxElementValue("businessDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? BusinessDays { get; set; }

        [LxElementValue("maximumBusinessDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? MaximumBusinessDays { get; set; }
    }
}
