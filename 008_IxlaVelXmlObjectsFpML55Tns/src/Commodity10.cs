namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// European Exercise for a Physically Settle Commodity Option.
    /// Corresponds to the FpML XSD CommodityPhysicalEuropeanExercise Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPhysicalEuropeanExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPhysicalEuropeanExerciseCt : global::IxlaVel.XmlObjects.FpML55.Tns.ExerciseCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'expirationDate' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public AdjustableOrRelativeDateCt ExpirationDate { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'expirationDates' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("expirationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public AdjustableRelativeOrPeriodicDates2Ct ExpirationDates1 { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'relativeExpirationDates' Element
        /// (min: 0 max: 1)
        ///  This element contains the description of how to compute the expiration
        ///                 dates relatively to a business event like early termination, a credit
        ///                 event, ... of the deal.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("relativeExpirationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityRelativeExpirationDatesCt RelativeExpirationDates { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'expirationTime' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public PrevailingTimeCt ExpirationTime { get; set; }
    }

    /// <summary>
    /// Defines the set of features for a commodity physically settled option.
    /// Corresponds to the FpML XSD CommodityPhysicalExercise Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPhysicalExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPhysicalExerciseCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'americanExercise' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("americanExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityPhysicalAmericanExerciseCt AmericanExercise { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'europeanExercise' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("europeanExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityPhysicalEuropeanExerciseCt EuropeanExercise { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'automaticExercise' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("automaticExercise", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
        public bool? AutomaticExercise { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'writtenConfirmation' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("writtenConfirmation", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
        public bool? WrittenConfirmation { get; set; }
    }

    /// <summary>
    /// This type is used by commodity products to define the quantity of a commodity referred to in a contract where the notional quantity is not applicable (either fixed or floating).
    /// Corresponds to the FpML XSD CommodityPhysicalQuantityBase Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPhysicalQuantityBase", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
    public abstract class CommodityPhysicalQuantityBaseCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'id' Attribute
        /// (min: 0 max: 1)
        ///  A unique identifier for the part instance,
        ///                    allowing it to be referenced from elsewhere in
        ///                    the document
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdID)]
        public System.String Id { get; set; }
    }

    /// <summary>
    /// Describes various types of quantity for commodity products.
    /// Corresponds to the FpML XSD CommodityPhysicalQuantity Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPhysicalQuantityCt : global::IxlaVel.XmlObjects.FpML55.Tns.CommodityPhysicalQuantityBaseCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'physicalQuantity' Element
        /// (min: 0 max: 1)
        ///  Common physical quantity for entire strip. Note that quantity bounds could be included within the commodity.notionalQuantity
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("physicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityNotionalQuantityCt PhysicalQuantity { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'physicalQuantitySchedule' Element
        /// (min: 0 max: 1)
        ///  Describes a the physical quantity schedule. Note that quantity bounds could be included within the commodity.notionalQuantity
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("physicalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityPhysicalQuantityScheduleCt PhysicalQuantitySchedule { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'totalPhysicalQuantity' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("totalPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public UnitQuantityCt TotalPhysicalQuantity { get; set; }
    }

    /// <summary>
    /// This type is used when defining the physical quantity as a schedule.
    /// Corresponds to the FpML XSD CommodityPhysicalQuantitySchedule Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPhysicalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPhysicalQuantityScheduleCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'id' Attribute
        /// (min: 0 max: 1)
        ///  A unique identifier for the part instance,
        ///                    allowing it to be referenced from elsewhere in
        ///                    the document
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdID)]
        public System.String Id { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'deliveryPeriodsReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("deliveryPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsReferenceCt DeliveryPeriodsReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'deliveryPeriodsScheduleReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("deliveryPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsScheduleReferenceCt DeliveryPeriodsScheduleReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'quantityStep' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("quantityStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CommodityNotionalQuantityCt> QuantitySteps { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CommodityNotionalQuantityCt>();
    }

    /// <summary>
    /// Corresponds to the FpML XSD CommodityPipeline Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPipeline", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPipelineCt
    {
        /// <summary>
        /// Simple Content
        /// Corresponds to the FpML XSD CommodityReferenceDataScheme simpleType
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxValueAttribute(global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdNormalizedString, MaxLength="255")]
        public System.String Value { get; set; } = "";

        /// <summary>
        /// Corresponds to the FpML XSD 'pipelineScheme' Attribute
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("pipelineScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdAnyURI)]
        public System.String PipelineScheme { get; set; }
    }

    /// <summary>
    /// Corresponds to the FpML XSD CommodityPipelineCycle Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPipelineCycle", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPipelineCycleCt
    {
        /// <summary>
        /// Simple Content
        /// Corresponds to the FpML XSD CommodityReferenceDataScheme simpleType
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxValueAttribute(global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdNormalizedString, MaxLength="255")]
        public System.String Value { get; set; } = "";

        /// <summary>
        /// Corresponds to the FpML XSD 'pipelineCycleScheme' Attribute
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("pipelineCycleScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdAnyURI, Required=true)]
        public System.String PipelineCycleScheme { get; set; } = "";
    }

    /// <summary>
    /// Used for commodity option premiums. This type is used to represent fixed option premiums as well as variable or unknown premiums.
    /// Corresponds to the FpML XSD CommodityPremium Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPremium", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPremiumCt : global::IxlaVel.XmlObjects.FpML55.Tns.NonNegativePaymentCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'premiumPerUnit' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("premiumPerUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public NonNegativeMoneyCt PremiumPerUnit { get; set; }
    }

    /// <summary>
    /// Determines when a pricing is to be carried out.
    /// Corresponds to the FpML XSD CommodityPricingDates Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityPricingDates", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityPricingDatesCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'id' Attribute
        /// (min: 0 max: 1)
        ///  A unique identifier for the part instance,
        ///                    allowing it to be referenced from elsewhere in
        ///                    the document
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdID)]
        public System.String Id { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsReference' Element
        /// (min: 0 max: 1)
        ///  To handle the case of pricing rules for sub periods.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsScheduleReference' Element
        /// (min: 0 max: 1)
        ///  To handle the case of non-regular pricing rules for sub periods.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsDatesReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'lag' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("lag", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public LagCt Lag { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'dayType' Element
        /// (min: 0 max: 1)
        ///  Flag for determining the day type for processing.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("dayType", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.UnionValue, global::IxlaVel.XmlObjects.Attribution.XsdType.Union, MinOccurs=0, MaxOccurs=1)]
        public global::IxlaVel.XmlObjects.FpML55.Ns.CommodityDayTypeEnumUnion DayType { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'dayDistribution' Element
        /// (min: 0 max: 1)
        ///  Defines the distribution for relative pricing days.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("dayDistribution", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityFrequencyTypeCt DayDistribution { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'dayCount' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("dayCount", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdPositiveInteger, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Numerics.BigInteger> DayCount { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'dayNumber' Element
        /// (min: 0 max: 1)
        ///  Where pricing is specified for businessday or currencybusinessday. The nth day in the monthly window.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("dayNumber", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdNonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Numerics.BigInteger> DayNumber { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'businessCalendar' Element
        /// (min: 0 max: 1)
        ///  Specifies the type where the dayType is businessday.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCalendar", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityBusinessCalendarCt BusinessCalendar { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calendarSource' Element
        /// (min: 0 max: 1)
        ///  Specifies the type where the dayType is calendarday and no businessdaycalendar has been specified.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("calendarSource", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.EnumValue, global::IxlaVel.XmlObjects.Attribution.XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
        public global::IxlaVel.XmlObjects.FpML55.Tns.CalendarSourceEnumEnum? CalendarSource { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'dayOfWeek' Element
        /// (min: 0 max: unbounded)
        ///  Specifies the type where the dayType is dayofweek.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("dayOfWeek", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.EnumValue, global::IxlaVel.XmlObjects.Attribution.XsdType.Enum, MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.DayOfWeekEnumEnum> DayOfWeeks { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.DayOfWeekEnumEnum>();

        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriods' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriods", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsCt> SettlementPeriods { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsCt>();

        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriodsReference' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt> SettlementPeriodsReferences { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt>();

        /// <summary>
        /// Corresponds to the FpML XSD 'pricingDates' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("pricingDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.AdjustableDatesCt> PricingDates { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.AdjustableDatesCt>();
    }

    /// <summary>
    /// Defines the grade or category of commodity product
    /// Corresponds to the FpML XSD CommodityProductGrade Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityProductGrade", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityProductGradeCt
    {
        /// <summary>
        /// Simple Content
        /// Corresponds to the FpML XSD CommodityReferenceDataScheme simpleType
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxValueAttribute(global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdNormalizedString, MaxLength="255")]
        public System.String Value { get; set; } = "";

        /// <summary>
        /// Corresponds to the FpML XSD 'productGradeScheme' Attribute
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("productGradeScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/commodity-oil-product-grade")]
        public System.String ProductGradeScheme { get; set; }
    }

    /// <summary>
    /// Corresponds to the FpML XSD CommodityQuantityFrequency Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityQuantityFrequency", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityQuantityFrequencyCt
    {
        /// <summary>
        /// Simple Content
        /// Corresponds to the FpML XSD CommodityReferenceDataScheme simpleType
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxValueAttribute(global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdNormalizedString, MaxLength="255")]
        public System.String Value { get; set; } = "";

        /// <summary>
        /// Corresponds to the FpML XSD 'quantityFrequencyScheme' Attribute
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("quantityFrequencyScheme", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdAnyURI, Default="http://www.fpml.org/coding-scheme/commodity-quantity-frequency")]
        public System.String QuantityFrequencyScheme { get; set; }
    }

    /// <summary>
    /// This element contains the description of how to compute the expiration dates relatively to a business event like early termination, a credit event, ... of the deal.
    /// Corresponds to the FpML XSD CommodityRelativeExpirationDates Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityRelativeExpirationDates", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityRelativeExpirationDatesCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'id' Attribute
        /// (min: 0 max: 1)
        ///  A unique identifier for the part instance,
        ///                    allowing it to be referenced from elsewhere in
        ///                    the document
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdID)]
        public System.String Id { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'expireRelativeToEvent' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("expireRelativeToEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityExpireRelativeToEventCt ExpireRelativeToEvent { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'expirationDateOffset' Element
        /// (min: 0 max: 1)
        ///  Specifies the offset relative to the event date. expirationDateOffset.PeriodMultiplier = 0 if event day = expiry day
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("expirationDateOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public DateOffsetCt ExpirationDateOffset { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'businessCentersReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCentersReferenceCt BusinessCentersReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'businessCenters' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCenters", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCentersCt BusinessCenters { get; set; }
    }

    /// <summary>
    /// Describes when a payment is relative to another events in the trade.
    /// Corresponds to the FpML XSD CommodityRelativePaymentDates Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityRelativePaymentDates", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityRelativePaymentDatesCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'id' Attribute
        /// (min: 0 max: 1)
        ///  A unique identifier for the part instance,
        ///                    allowing it to be referenced from elsewhere in
        ///                    the document
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxAttributeAttribute("id", "", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdID)]
        public System.String Id { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'payRelativeTo' Element
        /// (min: 0 max: 1)
        ///  Determines whether the payment should be relative to other events in the trade.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("payRelativeTo", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.UnionValue, global::IxlaVel.XmlObjects.Attribution.XsdType.Union, MinOccurs=0, MaxOccurs=1)]
        public global::IxlaVel.XmlObjects.FpML55.Ns.CommodityPayRelativeToEnumUnion PayRelativeTo { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'payRelativeToEvent' Element
        /// (min: 0 max: 1)
        ///  Specifies the offset relative to the event date. paymentDaysOffset.PeriodMultiplier = 0 if event day = payment day
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payRelativeToEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CommodityPayRelativeToEventCt PayRelativeToEvent { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsReference' Element
        /// (min: 0 max: 1)
        ///  Points to a scheduled calculation period(s).
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsScheduleReference' Element
        /// (min: 0 max: 1)
        ///  Points to a calculation period(s) constructed from multiple schedules.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsDatesReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'paymentDaysOffset' Element
        /// (min: 0 max: 1)
        ///  Specifies the offset relative to the period date described above. paymentDaysOffset.PeriodMultiplier = 0 if first day of period was used, 1 if last day of period was used
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("paymentDaysOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public DateOffsetCt PaymentDaysOffset { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'businessCentersReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCentersReferenceCt BusinessCentersReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'businessCenters' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("businessCenters", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public BusinessCentersCt BusinessCenters { get; set; }
    }

    /// <summary>
    /// This type is used by commodity products to define the quantity of a commodity referred to in the contract.
    /// Corresponds to the FpML XSD CommoditySettlementPeriodsNotionalQuantity Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommoditySettlementPeriodsNotionalQuantity", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySettlementPeriodsNotionalQuantityCt : global::IxlaVel.XmlObjects.FpML55.Tns.CommodityNotionalQuantityCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriodsReference' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt> SettlementPeriodsReferences { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt>();
    }

    /// <summary>
    /// Corresponds to the FpML XSD CommoditySettlementPeriodsNotionalQuantitySchedule Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommoditySettlementPeriodsNotionalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySettlementPeriodsNotionalQuantityScheduleCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriodsNotionalQuantityStep' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriodsNotionalQuantityStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CommodityNotionalQuantityCt> SettlementPeriodsNotionalQuantitySteps { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CommodityNotionalQuantityCt>();

        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriodsReference' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt> SettlementPeriodsReferences { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt>();
    }

    /// <summary>
    /// Describes a schedule for specifyingelivery period level for strips.
    /// Corresponds to the FpML XSD CommoditySettlementPeriodsPriceSchedule Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommoditySettlementPeriodsPriceSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySettlementPeriodsPriceScheduleCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriodsPriceStep' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriodsPriceStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.FixedPriceCt> SettlementPeriodsPriceSteps { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.FixedPriceCt>();

        /// <summary>
        /// Corresponds to the FpML XSD 'settlementPeriodsReference' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt> SettlementPeriodsReferences { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.SettlementPeriodsReferenceCt>();
    }

    /// <summary>
    /// Specifies a commodity spread on a per-unit basis which applies to a strip of commodity settlement periods.
    /// Corresponds to the FpML XSD CommoditySpread Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommoditySpread", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySpreadCt : global::IxlaVel.XmlObjects.FpML55.Tns.MoneyCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'spreadConversionFactor' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("spreadConversionFactor", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.Value, global::IxlaVel.XmlObjects.Attribution.XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<BigDecimal> SpreadConversionFactor { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'spreadUnit' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("spreadUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public QuantityUnitCt SpreadUnit { get; set; }
    }

    /// <summary>
    /// Specifies a commodity spread schedule on a per-unit basis which applies to a strip of commodity calculation periods.
    /// Corresponds to the FpML XSD CommoditySpreadSchedule Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommoditySpreadSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySpreadScheduleCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsScheduleReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsDatesReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'spreadStep' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("spreadStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CommoditySpreadCt> SpreadSteps { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CommoditySpreadCt>();
    }

    /// <summary>
    /// Describes customerized strike prices for strip contracts.
    /// Corresponds to the FpML XSD CommodityStrikeSchedule Complex Type
    /// </summary>
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("CommodityStrikeSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class CommodityStrikeScheduleCt
    {
        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsScheduleReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'calculationPeriodsDatesReference' Element
        /// (min: 0 max: 1)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }

        /// <summary>
        /// Corresponds to the FpML XSD 'strikePricePerUnitStep' Element
        /// (min: 0 max: unbounded)
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("strikePricePerUnitStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.NonNegativeMoneyCt> StrikePricePerUnitSteps { get; } = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.NonNegativeMoneyCt>();
    }
}
