/*
 * Describes an environmental product through four optional single elements and a repeatable list
 * of vintage years. Single members are null when absent. The vintage list has no setter and starts
 * empty, so zero vintages means zero list entries rather than a null list.
 */
using System;
using System.Collections.Generic;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EnvironmentalProduct", "http://www.fpml.org/FpML-5/reporting")]
    public class EnvironmentalProductCt
    {
        /// <summary>
        /// Nullable enum; null leaves productType out rather than choosing any member.
        /// </summary>
        [LxElementValueAttribute("productType", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public EnvironmentalProductTypeEnumEnum? ProductType { get; set; }

        [LxElementCtAttribute("compliancePeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EnvironmentalProductComplaincePeriodCt CompliancePeriod { get; set; }

        /// <summary>
        /// List items are non-nullable LxDateTime values, so every entry holds a year value; an
        /// empty list writes no vintage elements.
        /// </summary>
        [LxElementValueAttribute("vintage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdGYear, MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<LxDateTime> Vintages { get; } = new List<LxDateTime>(); 

        /// <summary>
        /// A single optional applicable law element; its code and scheme live in
        /// EnvironmentalProductApplicableLawCt.
        /// </summary>
        [LxElementCtAttribute("applicableLaw", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EnvironmentalProductApplicableLawCt ApplicableLaw { get; set; }

        [LxElementCtAttribute("trackingSystem", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EnvironmentalTrackingSystemCt TrackingSystem { get; set; }
    }
}
