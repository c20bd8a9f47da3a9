/*
 * Holds a perturbation type as a token value limited to 255 characters, with an optional scheme
 * attribute.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PerturbationType", "http://www.fpml.org/FpML-5/reporting")]
    public class PerturbationTypeCt
    {
        /// <summary>
        /// A default scheme URI is declared only in the attribute metadata; the property starts
        /// null unless it is set.
        /// </summary>
        [LxAttribute("perturbationTypeScheme", "", LxValueType.String, XsdType.AnyUri,
            Default = "http://www.fpml.org/coding-scheme/perturbation-type")]
        public string PerturbationTypeScheme { get; set; }

        [LxValue(LxValueType.String, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
