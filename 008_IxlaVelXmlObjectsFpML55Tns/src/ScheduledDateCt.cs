/*
 * Describes one scheduled date: its unadjusted and adjusted dates, a type, an asset reference, and
 * any number of valuations, or references to valuations, linked to it.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ScheduledDate", "http://www.fpml.org/FpML-5/reporting")]
    public class ScheduledDateCt
    {

        /// <summary>
        /// Both dates are nullable LxDateTime values mapped to xs:date, so null marks a date that
        /// is not set. Either date may be given without the other.
        /// </summary>
        [LxElementValue("unadjustedDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? UnadjustedDate { get; set; }

        [LxElementValue("adjustedDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedDate { get; set; }

        [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ScheduledDateTypeCt Type { get; set; }

        [LxElementCt("assetReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AnyAssetReferenceCt AssetReference { get; set; }

        /// <summary>
        /// AssociatedValues holds full valuations inline, while AssociatedValueReferences points to
        /// valuations defined elsewhere. Both lists are created empty, are never null and have no
        /// upper limit.
        /// </summary>
        [LxElementCt("associatedValue", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AssetValuationCt> AssociatedValues { get; } = new List<AssetValuationCt>();

        [LxElementCt("associatedValueReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ValuationReferenceCt> AssociatedValueReferences { get; } = new List<ValuationReferenceCt>();
    }

}
