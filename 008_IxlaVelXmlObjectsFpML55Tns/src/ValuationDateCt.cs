using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationDateCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationDate", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationDateCt
    {
      /// <summary>
      /// Gets or Sets the SingleValuationDate field of this element<br/>
      /// [XSD] element : singleValuationDate , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("singleValuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public SingleValuationDateCt SingleValuationDate { get; set; }
      /// <summary>
      /// Gets or Sets the MultipleValuationDates field of this element<br/>
      /// [XSD] element : multipleValuationDates , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("multipleValuationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public MultipleValuationDatesCt MultipleValuationDates { get; set; }
      /// <summary>
      /// Leaves both SingleValuationDate and MultipleValuationDates null. Each has min-occurs 0, so
      /// an instance with neither set still meets the occurrence rules above. Nothing in this class
      /// stops a caller from setting both at once.
      /// </summary>
      public ValuationDateCt()
      {
      }
    }
}
