using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MatrixType' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MatrixType'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MatrixType", "http://www.fpml.org/FpML-5/reporting")]
    public class MatrixTypeCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'matrixTypeScheme' attribute  : Object model mapped to attribute: 'matrixTypeScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='matrixTypeScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("matrixTypeScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/matrix-type")]
        public string MatrixTypeScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MatrixType'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
