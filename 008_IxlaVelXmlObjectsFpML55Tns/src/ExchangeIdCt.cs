/*
 * Holds an exchange identifier as element text of at most 255 normalized characters, with an
 * optional scheme URI attribute that declares a default identifier scheme.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExchangeId", "http://www.fpml.org/FpML-5/reporting")]
    public class ExchangeIdCt
    {

        [LxAttribute("exchangeIdScheme", "", LxValueType.Auto, XsdType.AnyURI, Default="http://www.fpml.org/coding-scheme/external/exchange-id-MIC-1-0")]
        public string ExchangeIdScheme { get; set; }


        [LxValueAttribute(LxValueType.Auto, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = @"";

    }
}
