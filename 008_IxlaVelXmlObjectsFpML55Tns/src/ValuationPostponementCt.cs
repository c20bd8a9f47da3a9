using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationPostponementCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationPostponement", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationPostponementCt
    {
      /// <summary>
      /// Gets or Sets the MaximumDaysOfPostponement field of this element<br/>
      /// [XSD] element : maximumDaysOfPostponement , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("maximumDaysOfPostponement", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.Nonnegative, MinOccurs = 0, MaxOccurs = 1)]
      public BigInteger? MaximumDaysOfPostponement { get; set; }
    }
}
