/*
 * Holds a person identifier as a token of at most 255 characters, plus an optional anyURI scheme
 * attribute. Value starts as an empty string, so it is not null by default.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PersonId", "http://www.fpml.org/FpML-5/reporting")]
    public class PersonIdCt
    {
        [LxAttribute("personIdScheme", "", LxValueType.String, XsdType.AnyUri)]
        public string PersonIdScheme { get; set; }

        [LxValue(LxValueType.String, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
