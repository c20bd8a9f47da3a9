/*
 * Holds the data of a BermudaExercise schema type as plain auto-properties, adding seven optional
 * child elements to the members it inherits from ExerciseCt. Each property carries an LxElementCt
 * attribute that gives its XML element name, its namespace and its occurrence limits of zero to
 * one. These attributes are the only link in this class between a C# member and its XML form. No
 * property validates, derives or computes anything, so any of them can be set or left null without
 * affecting the others.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="BermudaExercise"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("BermudaExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class BermudaExerciseCt : IxlaVel.XmlObjects.FpML55.Tns.ExerciseCt
    {
        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("bermudaExerciseDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AdjustableOrRelativeDatesCt BermudaExerciseDates
        {
            // Starts null, which suits an element with MinOccurs 0. It uses the plural
            // AdjustableOrRelativeDatesCt type, as RelevantUnderlyingDate below does.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("relevantUnderlyingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AdjustableOrRelativeDatesCt RelevantUnderlyingDate
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("earliestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterTimeCt EarliestExerciseTime
        {
            // EarliestExerciseTime, LatestExerciseTime and ExpirationTime are separate
            // BusinessCenterTimeCt objects. Nothing in this class checks their order against each
            // other.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("latestExerciseTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterTimeCt LatestExerciseTime
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BusinessCenterTimeCt ExpirationTime
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("multipleExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.MultipleExerciseCt MultipleExercise
        {
            // MultipleExercise and ExerciseFeeSchedule are nested objects that start null rather
            // than holding default instances. Assigning one replaces only the reference stored
            // here.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("exerciseFeeSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.ExerciseFeeScheduleCt ExerciseFeeSchedule
        {
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
