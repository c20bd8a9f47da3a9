using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnderlyingAssetTrancheCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnderlyingAssetTranche", "http://www.fpml.org/FpML-5/reporting")]
    public class UnderlyingAssetTrancheCt
    {
      /// <summary>
      /// Gets or Sets the LoanTrancheScheme field of this element<br/>
      /// [XSD] attribute : loanTrancheScheme , use: optional
      /// </summary>
      [LxAttribute("loanTrancheScheme", "", LxValueType.Simple, XsdType.Token)]
      public String LoanTrancheScheme { get; set; }
      /// <summary>
      /// Gets or Sets the Value field of this element<br/>
      /// [XSD] content of type :  token - max-length: 255
      /// </summary>
      [LxValue(LxValueType.Simple, XsdType.RestrictedString, MaxLength = "255")]
      public String Value { get; set; } = "";
    }
}
