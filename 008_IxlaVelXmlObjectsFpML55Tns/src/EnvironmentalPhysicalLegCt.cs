/*
 * Extends PhysicalSwapLegCt with nine optional single elements covering allowance quantity,
 * product, dates, business centers, a delivery flag and further parameters. Every member is a
 * nullable reference or a nullable value, so null means the element is omitted. No member repeats,
 * so there are no lists here.
 */
using System;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EnvironmentalPhysicalLeg", "http://www.fpml.org/FpML-5/reporting")]
    public class EnvironmentalPhysicalLegCt : PhysicalSwapLegCt
    {
        [LxElementCtAttribute("numberOfAllowances", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public UnitQuantityCt NumberOfAllowances { get; set; }

        [LxElementCtAttribute("environmental", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EnvironmentalProductCt Environmental { get; set; }

        /// <summary>
        /// Nullable so that an omitted abandonmentOfScheme element is distinct from every enum
        /// value.
        /// </summary>
        [LxElementValueAttribute("abandonmentOfScheme", "http://www.fpml.org/FpML-5/reporting", LxValueType.XsdEnumeration, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public EnvironmentalAbandonmentOfSchemeEnumEnum? AbandonmentOfScheme { get; set; }

        [LxElementCtAttribute("deliveryDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public AdjustableOrRelativeDateCt DeliveryDate { get; set; }

        /// <summary>
        /// The payment date is held as a DateOffsetCt, while the delivery date above uses
        /// AdjustableOrRelativeDateCt.
        /// </summary>
        [LxElementCtAttribute("paymentDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public DateOffsetCt PaymentDate { get; set; }

        /// <summary>
        /// businessCentersReference and businessCenters are separate optional properties; this
        /// class puts no limit on setting both, one or neither.
        /// </summary>
        [LxElementCtAttribute("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCentersReferenceCt BusinessCentersReference { get; set; }

        [LxElementCtAttribute("businessCenters", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCentersCt BusinessCenters { get; set; }

        /// <summary>
        /// A nullable bool has three states: true, false, or null for an omitted element.
        /// </summary>
        [LxElementValueAttribute("failureToDeliverApplicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
        public bool? FailureToDeliverApplicable { get; set; }

        [LxElementCtAttribute("eEPParameters", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public EEPParametersCt EEPParameters { get; set; }
    }
}
