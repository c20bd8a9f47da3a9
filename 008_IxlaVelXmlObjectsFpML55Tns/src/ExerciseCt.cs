/*
 * Carries only an optional id attribute of XSD type ID, which must be a valid NCName unique within
 * the document.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Exercise", "http://www.fpml.org/FpML-5/reporting")]
    public class ExerciseCt
    {

        [LxAttribute("id", "", LxValueType.Auto, XsdType.ID)]
        public string Id { get; set; }

    }
}
