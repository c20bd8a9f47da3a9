/*
 * Gives a rounding rule as an optional direction enum and an optional precision.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Rounding", "http://www.fpml.org/FpML-5/reporting")]
    public class RoundingCt
    {

        [LxElementValue("roundingDirection", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
        public RoundingDirectionEnumEnum? RoundingDirection { get; set; }

        /// <summary>
        /// xs:integer has no fixed bound, so the precision is held as a nullable BigInteger rather
        /// than an int. Null means the element is not set.
        /// </summary>
        [LxElementValue("precision", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? Precision { get; set; }

    }

}
