/*
 * Pairs a token value of at most 255 characters with an optional anyURI scheme attribute. Value
 * starts as an empty string, so it is not null by default.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PaymentType", "http://www.fpml.org/FpML-5/reporting")]
    public class PaymentTypeCt
    {
        [LxAttribute("paymentTypeScheme", "", LxValueType.String, XsdType.AnyUri)]
        public string PaymentTypeScheme { get; set; }

        [LxValue(LxValueType.String, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
