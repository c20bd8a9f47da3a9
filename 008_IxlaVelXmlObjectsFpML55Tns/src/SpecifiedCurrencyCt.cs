namespace IxlaVel.XmlObjects.FpML55.Tns
{

    using System;
    using System.Numerics;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SpecifiedCurrency
    /// </summary>

    [LxSimpleComplexTypeDefinition("SpecifiedCurrency", "http://www.fpml.org/FpML-5/reporting")]
    public class SpecifiedCurrencyCt
    {

        /// <summary>
        /// Element that stands for  %22;applicable%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("applicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Undefined, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? Applicable { get; set; }        /// <summary>
        /// Element that stands for  %22;currency%22;
        /// with max and min occurs set to (0, unbounded) and stored 
        /// in a List.
        /// </summary>
        [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<CurrencyCt> Currencies { get; } = new List<CurrencyCt>();

    }
}
