namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EuropeanExercise(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EuropeanExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class EuropeanExerciseCt : ExerciseCt
    {
        ///<summary>Property to manage XmlElement expirationDate.</summary>
        
        [LxElementCtAttribute("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt ExpirationDate { get; set; }

        ///<summary>Property to manage XmlElement relevantUnderlyingDate.</summary>
        
        [LxElementCtAttribute("relevantUnderlyingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDatesCt RelevantUnderlyingDate { get; set; }

        ///<summary>Property to manage XmlElement earliestExerciseTime.</summary>
        
        [LxElementCtAttribute("earliestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCenterTimeCt EarliestExerciseTime { get; set; }

        ///<summary>Property to manage XmlElement expirationTime.</summary>
        
        [LxElementCtAttribute("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCenterTimeCt ExpirationTime { get; set; }

        ///<summary>Property to manage XmlElement partialExercise.</summary>
        
        [LxElementCtAttribute("partialExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartialExerciseCt PartialExercise { get; set; }

        ///<summary>Property to manage XmlElement exerciseFee.</summary>
        
        [LxElementCtAttribute("exerciseFee", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExerciseFeeCt ExerciseFee { get; set; }
    }
}
