/*
 * Describes an FX fixing date as an offset. It extends the offset base type with a business day
 * convention, business centres given by reference or inline, and a date stated relative to payment
 * dates or to calculation period dates.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxFixingDate", "http://www.fpml.org/FpML-5/reporting")]
    public class FxFixingDateCt : OffsetCt
    {
        /// <summary>
        /// Nullable, so a new instance has no convention set until a caller assigns one.
        /// </summary>
        [LxElementValueAttribute("businessDayConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdAutoDetect, MaxOccurs=1, MinOccurs=0)]
        public BusinessDayConventionEnumEnum? BusinessDayConvention { get; set; }
        
        /// <summary>
        /// This reference and the inline BusinessCenters below are independent properties; the
        /// class does not choose between them.
        /// </summary>
        [LxElementCtAttribute("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCentersReferenceCt BusinessCentersReference { get; set; }
        
        [LxElementCtAttribute("businessCenters", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public BusinessCentersCt BusinessCenters { get; set; }
        
        /// <summary>
        /// This and DateRelativeToCalculationPeriodDates are both independent optional properties;
        /// the class does not choose between them.
        /// </summary>
        [LxElementCtAttribute("dateRelativeToPaymentDates", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public DateRelativeToPaymentDatesCt DateRelativeToPaymentDates { get; set; }
        
        [LxElementCtAttribute("dateRelativeToCalculationPeriodDates", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public DateRelativeToCalculationPeriodDatesCt DateRelativeToCalculationPeriodDates { get; set; }
    }
}
