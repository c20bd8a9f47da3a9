using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;
using System.Xml.Linq;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnprocessedElementWrapperCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnprocessedElementWrapper", "http://www.fpml.org/FpML-5/reporting")]
    public class UnprocessedElementWrapperCt
    {
      /// <summary>
      /// Gets or Sets the AnyElement field of this element<br/>
      /// [XSD] any , min-occurs : 1 , max-occurs : 1
      /// </summary>
      [LxElementAny(TargetNamespaceUri = "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
      public XElement AnyElement { get; set; }
    }
}
