using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The type of contractual matrix and the date on which it was published.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContractualMatrix", "http://www.fpml.org/FpML-5/reporting")]
    public class ContractualMatrixCt
    {
        /// <summary>
        /// An element that identifies the matrix type applicable to the transaction.
        /// </summary>
        [LxElementCt("matrixType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MatrixTypeCt MatrixType { get; set; }
        
        /// <summary>
        /// The date of publication of the applicable matrix.
        /// </summary>
        [LxElementValue("publicationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<LxDateTime> PublicationDate { get; set; }
        
        /// <summary>
        /// The term within the matrix applicable to the transaction.
        /// </summary>
        [LxElementCt("matrixTerm", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MatrixTermCt MatrixTerm { get; set; }
    }
}
