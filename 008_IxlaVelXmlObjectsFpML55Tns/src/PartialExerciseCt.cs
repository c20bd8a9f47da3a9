using System.Collections.Generic;
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartialExercise", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartialExerciseCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// For a cash settled transaction, the integer multiple amount denotes the minimum incremental cash amount in respect of which the holder is allowed to make any further partial exercise hereunder.
    /// </summary>
    [LxElementValue("integralMultipleAmount", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? IntegralMultipleAmount { get; set; }

    /// <summary>
    /// For a cash settled transaction, the minimum notional amount denotes the minimum cash amount in respect of which the holder is allowed to make an initial partial exercise hereunder.
    /// </summary>
    [LxElementValue("minimumNotionalAmount", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? MinimumNotionalAmount { get; set; }

    /// <summary>
    /// For a physically settled transaction, the minimum number of options is the minimum amount of an option that may be exercised. If an integral multiple is specified any exercise amount must be a whole multiple of this and the minimum number of options.
    /// </summary>
    [LxElementValue("minimumNumberOfOptions", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsNonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
    public BigInteger? MinimumNumberOfOptions { get; set; }

    /// <summary>
    /// The element name for the notionalReference element
    /// </summary>
    [LxElementCt(@"notionalReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<NotionalReferenceCt> NotionalReferences { get; } = new List<NotionalReferenceCt>();
    #endregion	
  }
}
