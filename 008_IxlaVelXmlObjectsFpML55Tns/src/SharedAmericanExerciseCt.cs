namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SharedAmericanExercise
    /// </summary>

    [LxSimpleComplexTypeDefinition("SharedAmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class SharedAmericanExerciseCt : ExerciseCt
    {

        /// <summary>
        /// Element that stands for  %22;commencementDate%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("commencementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt CommencementDate { get; set; }        /// <summary>
        /// Element that stands for  %22;expirationDate%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt ExpirationDate { get; set; }        /// <summary>
        /// Element that stands for  %22;latestExerciseTime%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("latestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCenterTimeCt LatestExerciseTime { get; set; }        /// <summary>
        /// Element that stands for  %22;latestExerciseTimeDetermination%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("latestExerciseTimeDetermination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodCt LatestExerciseTimeDetermination { get; set; }

    }
}
