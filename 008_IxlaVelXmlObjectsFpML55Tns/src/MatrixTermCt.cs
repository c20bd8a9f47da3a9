using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MatrixTerm' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MatrixTerm'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MatrixTerm", "http://www.fpml.org/FpML-5/reporting")]
    public class MatrixTermCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'matrixTermScheme' attribute  : Object model mapped to attribute: 'matrixTermScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='matrixTermScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("matrixTermScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/credit-matrix-transaction-type")]
        public string MatrixTermScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MatrixTerm'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
