using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Specifies the floating leg of the bullion or physical forward transaction.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityForwardLeg", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
  public abstract class CommodityForwardLegCt : LegCt
  {
  }
}
