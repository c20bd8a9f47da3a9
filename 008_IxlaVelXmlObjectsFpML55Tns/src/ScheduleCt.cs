/*
 * A schedule made of an optional initial value followed by any number of steps, with an optional
 * xs:ID so that other elements can refer to it.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Schedule", "http://www.fpml.org/FpML-5/reporting")]
    public class ScheduleCt
    {
                
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        [LxElementValue("initialValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? InitialValue { get; set; }

        /// <summary>
        /// Steps is created empty and is never null; when it stays empty, the schedule carries only
        /// its initial value.
        /// </summary>
        [LxElementCt("step", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<StepCt> Steps { get; } = new List<StepCt>();
    }

}
