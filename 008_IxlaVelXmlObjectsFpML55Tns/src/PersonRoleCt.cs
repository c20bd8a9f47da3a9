/*
 * Holds a person role as a token of at most 255 characters with an optional scheme attribute.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PersonRole", "http://www.fpml.org/FpML-5/reporting")]
    public class PersonRoleCt
    {
        /// <summary>
        /// The attribute metadata carries a default scheme URI, but the property itself starts
        /// null; nothing here copies the default into it.
        /// </summary>
        [LxAttribute("personRoleScheme", "", LxValueType.String, XsdType.AnyUri,
            Default = "http://www.fpml.org/coding-scheme/person-role")]
        public string PersonRoleScheme { get; set; }

        [LxValue(LxValueType.String, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
