/*
 * Represents a period as an optional integer multiplier and an optional enumerated unit. It also
 * has an optional ID attribute that IDREF attributes elsewhere in the document can name.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Period", "http://www.fpml.org/FpML-5/reporting")]
    public class PeriodCt
    {
        [LxAttribute("id", "", LxValueType.String, XsdType.Id)]
        public string Id { get; set; }

        /// <summary>
        /// xsd integer is unbounded and may be zero or negative, so BigInteger is used rather than
        /// int. No child or attribute of this type is required.
        /// </summary>
        [LxElementValue("periodMultiplier", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Integer, MinOccurs = 0,
            MaxOccurs = 1)]
        public BigInteger? PeriodMultiplier { get; set; }

        [LxElementValue("period", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration,
            XsdType.Enumeration, MinOccurs = 0,
            MaxOccurs = 1)]
        public PeriodEnumEnum? Period { get; set; }
    }
}
