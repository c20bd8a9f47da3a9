using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML ManualExercise complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ManualExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class ManualExerciseCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="ManualExerciseCt"/> class
        /// </summary>
        public ManualExerciseCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element FpML_ExerciseNotice
        /// </summary>
        [LxElementCt("exerciseNotice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExerciseNoticeCt ExerciseNotice { get; set; }

        /// <summary>
        /// Gets or sets the schema element fallbackExercise
        /// </summary>
        [LxElementValue("fallbackExercise", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FallbackExercise { get; set; }
    }
}
