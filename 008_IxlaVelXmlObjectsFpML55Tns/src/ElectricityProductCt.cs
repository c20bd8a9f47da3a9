/*
 * Carries an electricity product's optional type and voltage as two elements, both nullable so
 * that a missing element differs from a value.
 */
using System;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("ElectricityProduct", "http://www.fpml.org/FpML-5/reporting")]
    public class ElectricityProductCt
    {
        [LxElementValueAttribute("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public ElectricityProductTypeEnumEnum? Type { get; set; }

        /// <summary>
        /// MinExclusive 0 declares the range as strictly above zero: 0 is outside it and 0.5
        /// inside; null omits the element.
        /// </summary>
        [LxElementValueAttribute("voltage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
        public BigDecimal? Voltage { get; set; }
    }
}
