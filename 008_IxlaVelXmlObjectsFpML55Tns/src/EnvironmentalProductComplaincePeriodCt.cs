/*
 * Holds an optional start year and end year as two gYear elements, each a nullable LxDateTime so a
 * missing bound stays null.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EnvironmentalProductComplaincePeriod", "http://www.fpml.org/FpML-5/reporting")]
    public class EnvironmentalProductComplaincePeriodCt
    {
        /// <summary>
        /// Each bound is nullable on its own, so either year can be set without the other.
        /// </summary>
        [LxElementValueAttribute("startYear", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdGYear, MinOccurs=0, MaxOccurs=1)]
        public LxDateTime? StartYear { get; set; }

        [LxElementValueAttribute("endYear", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdGYear, MinOccurs=0, MaxOccurs=1)]
        public LxDateTime? EndYear { get; set; }
    }
}
