/*
 * Records three optional share event choices, each held as an element whose value is a
 * ShareExtraordinaryEventEnumEnum.
 */
using System;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EquityCorporateEvents", "http://www.fpml.org/FpML-5/reporting")]
    public class EquityCorporateEventsCt
    {
        /// <summary>
        /// Each of the three properties is nullable and set independently; null omits that element,
        /// which is distinct from any enum value.
        /// </summary>
        [LxElementValueAttribute("shareForShare", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public ShareExtraordinaryEventEnumEnum? ShareForShare { get; set; }

        [LxElementValueAttribute("shareForOther", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public ShareExtraordinaryEventEnumEnum? ShareForOther { get; set; }

        /// <summary>
        /// shareForCombined uses the same enum type as the other two, so any value valid for one is
        /// valid for all three.
        /// </summary>
        [LxElementValueAttribute("shareForCombined", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public ShareExtraordinaryEventEnumEnum? ShareForCombined { get; set; }
    }
}
