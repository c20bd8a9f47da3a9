/*
 * Pairs a status code, carried as element text, with an optional scheme URI attribute that has a
 * declared default coding scheme.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("EventStatus", "http://www.fpml.org/FpML-5/reporting")]
    public class EventStatusCt
    {

        [LxAttribute("eventStatusScheme", "", LxValueType.Auto, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/event-status")]
        public string EventStatusScheme { get; set; }


        /// <summary>
        /// Starts as an empty string, so an unset instance holds text rather than null.
        /// </summary>
        [LxValueAttribute(LxValueType.Auto, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = @"";

    }
}
