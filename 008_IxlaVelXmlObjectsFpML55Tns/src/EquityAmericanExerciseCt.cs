/*
 * Extends SharedAmericanExerciseCt with five optional elements: two time-type enums, an expiration
 * time, how that time is determined, and multiple exercise terms. Each member is nullable and left
 * null when its element is absent.
 */
using System;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EquityAmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class EquityAmericanExerciseCt : SharedAmericanExerciseCt
    {
        /// <summary>
        /// Both time-type properties use TimeTypeEnumEnum but map to different elements; each is
        /// nullable so omission differs from any enum value.
        /// </summary>
        [LxElementValueAttribute("latestExerciseTimeType", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public TimeTypeEnumEnum? LatestExerciseTimeType { get; set; }

        [LxElementValueAttribute("equityExpirationTimeType", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public TimeTypeEnumEnum? EquityExpirationTimeType { get; set; }

        /// <summary>
        /// EquityExpirationTime and ExpirationTimeDetermination are independent optional
        /// properties; the class accepts either one, both or neither.
        /// </summary>
        [LxElementCtAttribute("equityExpirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCenterTimeCt EquityExpirationTime { get; set; }

        [LxElementCtAttribute("expirationTimeDetermination", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public DeterminationMethodCt ExpirationTimeDetermination { get; set; }

        /// <summary>
        /// Single optional element; null means no multiple exercise terms are present.
        /// </summary>
        [LxElementCtAttribute("equityMultipleExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EquityMultipleExerciseCt EquityMultipleExercise { get; set; }
    }
}
