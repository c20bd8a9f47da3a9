using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MarkToMarket' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MarkToMarket'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MarkToMarket", "http://www.fpml.org/FpML-5/reporting")]
    public class MarkToMarketCt
    {
        #region Child Collections


        /// <summary>
        /// <para>Gets the 'convention' element child value  : Object model mapped to element: 'convention' type='MarkToMarketConventionEnumEnum', at (create):XmlSchemaElement [@name='convention'] </para>
        /// </summary>
        [Attrb.LxElementValue("convention", "http://www.fpml.org/FpML-5/reporting", Attrb.LxValueType.Enum,
            Attrb.XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public MarkToMarketConventionEnumEnum? Convention { get; set; }

        /// <summary>
        /// <para>Gets the 'exposure' element Collection : Object model mapped to element: 'exposure' type='ExposureCt', at (create):XmlSchemaElement [@name='exposure'] </para>
        /// </summary>
        [Attrb.LxElementCt("exposure", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<ExposureCt> Exposures { get; } = new List<ExposureCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarkToMarketCt()
        {
        }
    }
}
