/*
 * Holds an execution type code as element text of up to 255 normalized characters, initialised to
 * empty, with an optional scheme URI attribute that declares a default scheme.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExecutionType", "http://www.fpml.org/FpML-5/reporting")]
    public class ExecutionTypeCt
    {

        [LxAttribute("executionTypeScheme", "", LxValueType.Auto, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/execution-type")]
        public string ExecutionTypeScheme { get; set; }


        [LxValueAttribute(LxValueType.Auto, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = @"";

    }
}
