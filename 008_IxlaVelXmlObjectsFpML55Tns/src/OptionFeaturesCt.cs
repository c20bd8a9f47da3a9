using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the terms of the various features an option transaction may have. These features could be Asian, Barrier, Knock type features. The DividendAdjustment element is present in this type. This element is typically present on a DividendSwapTransactionSupplement, but on trades where such a Supplement is not present, the same information (as captured by the DividendAdjustment element) would be modeled on the trade itself.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionFeatures", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionFeaturesCt {
              
                /// <summary>
                /// Used to specify the terms of a Floating Strike Price Averaging option.
                /// </summary>
                [LxElementCt("asian", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public AsianCt Asian {
                    // Matches OptionFeatureCt except that FxFeature and StrategyFeature are absent
                    // here and DividendAdjustment is added.
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to specify the terms of a Knock-In barrier option
                /// </summary>
                [LxElementCt("barrier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public BarrierCt Barrier {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to specify the terms in an Knock-In or Knock-Out barrier option
                /// </summary>
                [LxElementCt("knock", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public KnockCt Knock {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to specify the terms of a Pass Through option.
                /// </summary>
                [LxElementCt("passThrough", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PassThroughCt PassThrough {
                    get;
                    set;
                }
                
                /// <summary>
                /// This element indicates that the dividend adjustment will provide adjustment as per a "Dividend Swap Supplement".
                /// </summary>
                [LxElementCt("dividendAdjustment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public DividendAdjustmentCt DividendAdjustment {
                    // Used when the trade has no Dividend Swap Supplement, so that the same
                    // adjustment is carried on the trade itself.
                    get;
                    set;
                }
	}
}
