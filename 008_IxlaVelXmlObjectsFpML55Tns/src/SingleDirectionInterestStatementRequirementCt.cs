namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SingleDirectionInterestStatementRequirement
    /// </summary>

    [LxSimpleComplexTypeDefinition("SingleDirectionInterestStatementRequirement", "http://www.fpml.org/FpML-5/reporting")]
    public class SingleDirectionInterestStatementRequirementCt
    {

        /// <summary>
        /// Element that stands for  %22;interestAccrued%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("interestAccrued", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InterestAccruedCt InterestAccrued { get; set; }
    }
}
