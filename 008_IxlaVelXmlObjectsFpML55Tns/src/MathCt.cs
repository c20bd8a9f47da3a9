using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'Math' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='Math'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("Math", "http://www.fpml.org/FpML-5/reporting")]
    public class MathCt : Xsd.AnyTypeCt
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MathCt()
        {
        }
    }
}
