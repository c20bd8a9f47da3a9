using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML Loan complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Loan", "http://www.fpml.org/FpML-5/reporting")]
    public class LoanCt : UnderlyingAssetCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LoanCt"/> class
        /// </summary>
        public LoanCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element lien
        /// </summary>
        [LxElementCt("lien", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LienCt Lien { get; set; }

        /// <summary>
        /// Gets or sets the schema element facilityType
        /// </summary>
        [LxElementCt("facilityType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FacilityTypeCt FacilityType { get; set; }

        /// <summary>
        /// Gets or sets the schema element maturity
        /// </summary>
        [LxElementValue("maturity", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Maturity { get; set; }

        /// <summary>
        /// Gets or sets the schema element creditAgreementDate
        /// </summary>
        [LxElementValue("creditAgreementDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? CreditAgreementDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element tranche
        /// </summary>
        [LxElementCt("tranche", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public UnderlyingAssetTrancheCt Tranche { get; set; }

        /// <summary>
        /// Gets the schema element borrower (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("borrower", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<LegalEntityCt> Borrowers { get; } = new List<LegalEntityCt>();

        /// <summary>
        /// Gets the schema element borrowerReference (elements that repeat should be added to this list)
        /// </summary>
        [LxElementCt("borrowerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<LegalEntityReferenceCt> BorrowerReferences { get; } = new List<LegalEntityReferenceCt>();
    }
}
