/*
 * Holds optional minimum and maximum notional amounts for multiple exercise as non-negative money
 * values; the class does not compare the two.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxMultipleExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class FxMultipleExerciseCt
    {
        [LxElementCtAttribute("minimumNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public NonNegativeMoneyCt MinimumNotionalAmount { get; set; }
        
        [LxElementCtAttribute("maximumNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public NonNegativeMoneyCt MaximumNotionalAmount { get; set; }
    }
}
