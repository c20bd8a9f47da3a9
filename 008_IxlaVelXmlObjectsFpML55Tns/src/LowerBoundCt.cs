using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LowerBound complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LowerBound", "http://www.fpml.org/FpML-5/reporting")]
    public class LowerBoundCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LowerBoundCt"/> class
        /// </summary>
        public LowerBoundCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element minimumInclusive
        /// </summary>
        [LxElementValue("minimumInclusive", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
        public BigDecimal? MinimumInclusive { get; set; }

        /// <summary>
        /// Gets or sets the schema element minimumExclusive
        /// </summary>
        [LxElementValue("minimumExclusive", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
        public BigDecimal? MinimumExclusive { get; set; }
    }
}
