/*
 * Holds an execution venue type code as element text limited to 255 normalized characters and
 * starting as an empty string, plus an optional scheme URI attribute with a declared default.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExecutionVenueType", "http://www.fpml.org/FpML-5/reporting")]
    public class ExecutionVenueTypeCt
    {

        [LxAttribute("executionVenueTypeScheme", "", LxValueType.Auto, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/execution-venue-type")]
        public string ExecutionVenueTypeScheme { get; set; }


        [LxValueAttribute(LxValueType.Auto, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = @"";

    }
}
