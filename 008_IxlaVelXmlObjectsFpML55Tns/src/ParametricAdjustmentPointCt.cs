using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type for ParametricAdjustmentPoint. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("ParametricAdjustmentPoint", @"http://www.fpml.org/FpML-5/reporting")]
  public class ParametricAdjustmentPointCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the parameterValue element
    /// </summary>
    [LxElementValue("parameterValue", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? ParameterValue { get; set; }

    /// <summary>
    /// The element name for the adjustmentValue element
    /// </summary>
    [LxElementValue("adjustmentValue", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? AdjustmentValue { get; set; }
    #endregion	
  }
}
