using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A type representing a commodity swap leg.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CommoditySwapLeg", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
    public abstract class CommoditySwapLegCt : LegCt
    {
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommoditySwapLegCt"/> class.
        /// </summary>
        protected CommoditySwapLegCt()
        {
		}
        
        #endregion
    }
}
