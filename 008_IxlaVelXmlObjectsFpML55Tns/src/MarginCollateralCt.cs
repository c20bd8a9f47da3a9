using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarginCollateral' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarginCollateral'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarginCollateral", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginCollateralCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'pendingCollateral' element Collection : Object model mapped to element: 'pendingCollateral' type='PendingCollateralCt', at (create):XmlSchemaElement [@name='pendingCollateral'] </para>
        /// </summary>
        [Attrb.LxElementCt("pendingCollateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PendingCollateralCt> PendingCollaterals { get; } = new List<PendingCollateralCt>();

        /// <summary>
        /// <para>Gets the 'heldCollateral' element Collection : Object model mapped to element: 'heldCollateral' type='HeldCollateralCt', at (create):XmlSchemaElement [@name='heldCollateral'] </para>
        /// </summary>
        [Attrb.LxElementCt("heldCollateral", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<HeldCollateralCt> HeldCollaterals { get; } = new List<HeldCollateralCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarginCollateralCt()
        {
        }
    }
}
