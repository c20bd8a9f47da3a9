/*
 * Extends SharedAmericanExerciseCt with an optional list of exercise dates plus five further
 * optional elements. Those five have the same names, types and occurrence limits as the members
 * declared in EquityAmericanExerciseCt. All six members are nullable and null when absent, and
 * this class does not derive from EquityAmericanExerciseCt.
 */
using System;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EquityBermudaExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class EquityBermudaExerciseCt : SharedAmericanExerciseCt
    {
        /// <summary>
        /// One DateListCt element, not a repeated list of dates; null when the bermudaExerciseDates
        /// element is absent.
        /// </summary>
        [LxElementCtAttribute("bermudaExerciseDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public DateListCt BermudaExerciseDates { get; set; }

        /// <summary>
        /// Nullable TimeTypeEnumEnum, so an omitted latestExerciseTimeType element stays apart from
        /// every enum member.
        /// </summary>
        [LxElementValueAttribute("latestExerciseTimeType", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public TimeTypeEnumEnum? LatestExerciseTimeType { get; set; }

        [LxElementValueAttribute("equityExpirationTimeType", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public TimeTypeEnumEnum? EquityExpirationTimeType { get; set; }

        /// <summary>
        /// The expiration time and its determination method are separate optional members, and
        /// nothing here requires one when the other is set.
        /// </summary>
        [LxElementCtAttribute("equityExpirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCenterTimeCt EquityExpirationTime { get; set; }

        [LxElementCtAttribute("expirationTimeDetermination", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public DeterminationMethodCt ExpirationTimeDetermination { get; set; }

        [LxElementCtAttribute("equityMultipleExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EquityMultipleExerciseCt EquityMultipleExercise { get; set; }
    }
}
