using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MatrixSource' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MatrixSource'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MatrixSource", "http://www.fpml.org/FpML-5/reporting")]
    public class MatrixSourceCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'settledEntityMatrixSourceScheme' attribute  : Object model mapped to attribute: 'settledEntityMatrixSourceScheme' type='AnyURI', at (create):XmlSchemaAttribute [@name='settledEntityMatrixSourceScheme'] </para>
        /// </summary>
        [Attrb.LxAttribute("settledEntityMatrixSourceScheme", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdAnyURI,
            Default = "http://www.fpml.org/coding-scheme/settled-entity-matrix-source")]
        public string SettledEntityMatrixSourceScheme { get; set; }

        /// <summary>
        /// Gets or sets the value of the content model for 'MatrixSource'.
        /// </summary>
        [Attrb.LxValue(Attrb.LxValueType.Value, Attrb.XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        #endregion
    }
}
