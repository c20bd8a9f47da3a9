using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type for ParametricAdjustment. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("ParametricAdjustment", @"http://www.fpml.org/FpML-5/reporting")]
  public class ParametricAdjustmentCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// A string denoting the name of the fee.
    /// </summary>
    [LxElementValue(@"name", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsNormalizedString, MinOccurs = 0, MaxOccurs = 1)]
    public string Name { get; set; }

    /// <summary>
    /// The element name for the inputUnits element
    /// </summary>
    [LxElementCt("inputUnits", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PriceQuoteUnitsCt InputUnits { get; set;  }

    /// <summary>
    /// An element of type <see cref="ParametricAdjustmentPointCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"datapoint", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<ParametricAdjustmentPointCt> Datapoints { get; } = new List<ParametricAdjustmentPointCt>();
    #endregion	
  }
}
