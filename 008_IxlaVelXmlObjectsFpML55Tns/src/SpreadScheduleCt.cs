namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SpreadSchedule
    /// </summary>
    [LxSimpleComplexTypeDefinition("SpreadSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class SpreadScheduleCt : ScheduleCt
    {

        /// <summary>
        /// Element that stands for  %22;type%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public SpreadScheduleTypeCt Type { get; set; }
    }
}
