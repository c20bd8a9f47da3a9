using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A type for a Contractual Terms Supplement.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContractualTermsSupplement", "http://www.fpml.org/FpML-5/reporting")]
    public class ContractualTermsSupplementCt
    {
        /// <summary>
        /// Provides a classification of the Contractual Supplement used to document a trade
        /// </summary>
        [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ContractualSupplementCt Type { get; set; }
        
        /// <summary>
        /// The date on which the supplement was published.
        /// </summary>
        [LxElementValue("publicationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<LxDateTime> PublicationDate { get; set; }
    }
}
