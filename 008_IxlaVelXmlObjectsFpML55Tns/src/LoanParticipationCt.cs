using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LoanParticipation complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LoanParticipation", "http://www.fpml.org/FpML-5/reporting")]
    public class LoanParticipationCt : PCDeliverableObligationCharacCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LoanParticipationCt"/> class
        /// </summary>
        public LoanParticipationCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element qualifyingParticipationSeller
        /// </summary>
        [LxElementValue("qualifyingParticipationSeller", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
        public string QualifyingParticipationSeller { get; set; }
    }
}
