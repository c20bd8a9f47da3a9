namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SingleValuationDate
    /// </summary>

    [LxSimpleComplexTypeDefinition("SingleValuationDate", "http://www.fpml.org/FpML-5/reporting")]
    public class SingleValuationDateCt
    {

        /// <summary>
        /// Element that stands for  %22;businessDays%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementValue("businessDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.Undefined, XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? BusinessDays { get; set; }
    }
}
