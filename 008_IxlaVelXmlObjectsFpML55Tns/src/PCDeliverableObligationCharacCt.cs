/*
 * Models a complex type with two optional boolean child elements, applicable and
 * partialCashSettlement, each allowed at most once. A nullable bool left null stands for an
 * element that is not present, so false and absent stay distinct.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PCDeliverableObligationCharac", "http://www.fpml.org/FpML-5/reporting")]
    public class PCDeliverableObligationCharacCt
    {
        [LxElementValue("applicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Boolean, MinOccurs = 0,
            MaxOccurs = 1)]
        public bool? Applicable { get; set; }

        [LxElementValue("partialCashSettlement", "http://www.fpml.org/FpML-5/reporting", LxValueType.String,
            XsdType.Boolean, MinOccurs = 0,
            MaxOccurs = 1)]
        public bool? PartialCashSettlement { get; set; }
    }
}
