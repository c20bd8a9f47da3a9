namespace IxlaVel.XmlObjects.FpML55.Tns
{

    using System;
    using System.Numerics;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementPeriods
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementPeriods", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementPeriodsCt
    {

        /// <summary>Attribute that stands for  %22;id%22;.</summary>
        [LxAttribute("id", "", LxValueType.Undefined, XsdType.ID)]
        public string Id { get; set; }    /// <summary>
        /// Element that stands for  %22;duration%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("duration", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.NmToken, MinOccurs = 0, MaxOccurs = 1)]
        public SettlementPeriodDurationEnumEnum? Duration { get; set; }
        /// <summary>
        /// Element that stands for  %22;startTime%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("startTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OffsetPrevailingTimeCt StartTime { get; set; }        /// <summary>
        /// Element that stands for  %22;endTime%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("endTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OffsetPrevailingTimeCt EndTime { get; set; }        /// <summary>
        /// Element that stands for  %22;excludeHolidays%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("excludeHolidays", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityBusinessCalendarCt ExcludeHolidays { get; set; }        /// <summary>
        /// Element that stands for  %22;includeHolidays%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("includeHolidays", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityBusinessCalendarCt IncludeHolidays { get; set; }        /// <summary>
        /// Element that stands for  %22;applicableDay%22;
        /// with max and min occurs set to (0, unbounded) and stored 
        /// in a List.
        /// </summary>
        [LxElementValue("applicableDay", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.NmToken, MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<DayOfWeekEnumEnum> ApplicableDays { get; } = new List<DayOfWeekEnumEnum>();

    }
}
