using System;
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LegIdentifier complex type, which identifies a leg.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LegIdentifier", "http://www.fpml.org/FpML-5/reporting")]
    public class LegIdentifierCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LegIdentifierCt"/> class
        /// </summary>
        public LegIdentifierCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element FpML_LegId
        /// </summary>
        [LxElementCt("legId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegIdCt LegId { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_Version
        /// </summary>
        [LxElementValue("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? Version { get; set; }

        /// <summary>
        /// Gets or sets the schema element FpML_EffectiveDate
        /// </summary>
        [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt EffectiveDate { get; set; }
    }
}
