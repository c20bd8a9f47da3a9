/*
 * Holds an event type code as element text of up to 255 normalized characters, with an optional
 * scheme URI attribute whose declared default names a coding scheme.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("EventType", "http://www.fpml.org/FpML-5/reporting")]
    public class EventTypeCt
    {

        [LxAttribute("eventTypeScheme", "", LxValueType.Auto, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/event-type")]
        public string EventTypeScheme { get; set; }


        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        [LxValueAttribute(LxValueType.Auto, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = @"";

    }
}
