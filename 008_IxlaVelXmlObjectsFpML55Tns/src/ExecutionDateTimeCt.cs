/*
 * Carries a date-time as element text with an optional scheme URI attribute. Unlike the code types
 * here, the scheme has no declared default, and the value is a non-nullable LxDateTime.
 */
using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExecutionDateTime", "http://www.fpml.org/FpML-5/reporting")]
    public class ExecutionDateTimeCt
    {

        [LxAttribute("executionDateTimeScheme", "", LxValueType.Auto, XsdType.AnyURI)]
        public string ExecutionDateTimeScheme { get; set; }


        [LxValueAttribute(LxValueType.Auto, XsdType.DateTime)]
        public LxDateTime Value { get; set; }

    }
}
