/*
 * Maps the FpML CalendarSpread element, whose single optional child is the second expiration date,
 * given as an AdjustableOrRelativeDateCt; when that child is absent the property is null.
 */
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalendarSpread", "http://www.fpml.org/FpML-5/reporting")]
    public class CalendarSpreadCt 
    {
        [LxElementCt("expirationDateTwo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt ExpirationDateTwo { get; set; }
    }
}
