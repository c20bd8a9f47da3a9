/*
 * Represents an FX European exercise by extending the base exercise type with an expiry date and
 * time, a cut name and a value date, all optional single elements.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxEuropeanExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class FxEuropeanExerciseCt : ExerciseCt
    {
        /// <summary>
        /// Mapped as xsd:date, so only the date part is in the declared element type; the nullable
        /// type keeps an unset date apart from any real one.
        /// </summary>
        [LxElementValueAttribute("expiryDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? ExpiryDate { get; set; }
        
        [LxElementCtAttribute("expiryTime", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCenterTimeCt ExpiryTime { get; set; }
        
        [LxElementCtAttribute("cutName", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public CutNameCt CutName { get; set; }
        
        [LxElementValueAttribute("valueDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? ValueDate { get; set; }
    }
}
