/*
 * Maps the FpML BusinessUnitRole element: a normalized-string text value plus an optional
 * unitRoleScheme URI attribute naming the coding scheme for that value.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("BusinessUnitRole", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessUnitRoleCt
    {
        [LxAttribute("unitRoleScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/unit-role")]
        public string UnitRoleScheme { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null, and the attribute declares a 255-character
        /// maximum for it.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
