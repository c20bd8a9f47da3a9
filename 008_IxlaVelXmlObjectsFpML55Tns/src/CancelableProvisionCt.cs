namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime.Impl.Utils;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Runtime.Bind;
    using IxlaVel.XmlObjects.Attribution;
    using IxlaVel.XmlObjects.Runtime.Serialization.Impl;
    using IxlaVel.XmlObjects.Runtime.Validation.Impl;
    using IxlaVel.XmlObjects.Runtime.Transform.Impl;

    /// <summary>
    /// Information about an option (or series of options) to cancel a trade.
    /// Cancelation may be structured in various ways, e.g. American, Bermudan,
    /// or European
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CancelableProvision", "http://www.fpml.org/FpML-5/reporting")]
    public class CancelableProvisionCt
    {
        /// <summary>
        /// Property object for the buyerPartyReference element.
        /// </summary>
        [LxElementCtAttribute("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt BuyerPartyReference { get; set; } = null;

        /// <summary>
        /// Property object for the buyerAccountReference element.
        /// </summary>
        [LxElementCtAttribute("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AccountReferenceCt BuyerAccountReference { get; set; } = null;

        /// <summary>
        /// Property object for the sellerPartyReference element.
        /// </summary>
        [LxElementCtAttribute("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt SellerPartyReference { get; set; } = null;

        /// <summary>
        /// Property object for the sellerAccountReference element.
        /// </summary>
        [LxElementCtAttribute("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AccountReferenceCt SellerAccountReference { get; set; } = null;

        /// <summary>
        /// Property object for the exercise substitution group.
        /// </summary>
        [LxElementSubstGrpAttribute(new System.Type[] {
                                typeof(AmericanExerciseElm), 
                                typeof(BermudaExerciseElm), 
                                typeof(EuropeanExerciseElm)}, MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.ExerciseCt Exercise { get; set; } = null;

        /// <summary>
        /// Property object for the exerciseNotice element.
        /// </summary>
        [LxElementCtAttribute("exerciseNotice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.ExerciseNoticeCt ExerciseNotice { get; set; } = null;

        /// <summary>
        /// Property object for the followUpConfirmation element.
        /// </summary>
        [LxElementValueAttribute("followUpConfirmation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<System.Boolean> FollowUpConfirmation { get; set; } = null;

        /// <summary>
        /// Property object for the cancelableProvisionAdjustedDates element.
        /// </summary>
        [LxElementCtAttribute("cancelableProvisionAdjustedDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CancelableProvisionAdjustedDatesCt CancelableProvisionAdjustedDates { get; set; } = null;

        /// <summary>
        /// Property object for the initialFee element.
        /// </summary>
        [LxElementCtAttribute("initialFee", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.SimplePaymentCt InitialFee { get; set; } = null;

        /// <summary>
        /// Property object for the finalCalculationPeriodDateAdjustment array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("finalCalculationPeriodDateAdjustment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.FinalCalculationPeriodDateAdjustmentCt> FinalCalculationPeriodDateAdjustments { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.FinalCalculationPeriodDateAdjustmentCt>();

    }    // End of class CancelableProvisionCt.
} // End of namespace
