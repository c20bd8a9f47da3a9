/*
 * Holds a rate source page as normalized text of at most 255 characters, with an optional scheme
 * attribute that has no default and stays null unless set.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RateSourcePage", "http://www.fpml.org/FpML-5/reporting")]
    public class RateSourcePageCt
    {
        [LxAttribute("rateSourcePageScheme", "", LxValueType.Text, XsdType.AnyURI)]
        public string RateSourcePageScheme {get;set;}

        [LxValue(LxValueType.Text, XsdType.NormalizedString, MaxLength="255")]
        public string Value {get;set;} = "";

        public RateSourcePageCt()
        {

        }
    }
}
