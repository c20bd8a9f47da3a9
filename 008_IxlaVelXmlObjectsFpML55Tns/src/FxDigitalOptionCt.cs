/*
 * Extends the option base with the terms of an FX digital option, mapped to XML elements in the
 * FpML reporting namespace by the attribute on each property. Exercise style is carried by two
 * optional properties, one American and one European. The payout, touch conditions, triggers and
 * premiums complete the terms, the last three as repeated elements held in lists.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxDigitalOption complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxDigitalOption", "http://www.fpml.org/FpML-5/reporting")]
	public class FxDigitalOptionCt : OptionCt
	{
		 [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public AdjustableOrRelativeDateCt EffectiveDate { get; set; }

		 [LxElementCt("tenorPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public PeriodCt TenorPeriod { get; set; }

		 /// <summary>
		 /// Typed as FxDigitalAmericanExerciseCt, the base of FxAmericanExerciseCt, so the
		 /// multipleExercise element that the derived type adds is not part of this property's
		 /// type.
		 /// </summary>
		 [LxElementCt("americanExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public FxDigitalAmericanExerciseCt AmericanExercise { get; set; }

		 [LxElementCt("europeanExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public FxEuropeanExerciseCt EuropeanExercise { get; set; }

		 [LxElementCt("exerciseProcedure", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public ExerciseProcedureCt ExerciseProcedure { get; set; }

		 [LxElementCt("payout", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public FxOptionPayoutCt Payout { get; set; }

		 /// <summary>
		 /// Get-only lists created empty; touches, triggers and premiums are added to them, and
		 /// each may occur any number of times, including none.
		 /// </summary>
		 [LxElementCt("touch", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxTouchCt> Touches { get; } = new List<FxTouchCt>();

		 [LxElementCt("trigger", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxTriggerCt> Triggers { get; } = new List<FxTriggerCt>();

		 [LxElementCt("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		 public List<FxOptionPremiumCt> Premiums { get; } = new List<FxOptionPremiumCt>();
	}
}
