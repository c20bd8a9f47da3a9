using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the terms of the features of an optin transaction. 
        /// </summary>
        [LxSimpleComplexTypeDefinition("OptionFeature", "http://www.fpml.org/FpML-5/reporting")]
	public class OptionFeatureCt {
              
                /// <summary>
                /// Used to specify the terms of an FX Linked Notional Amount feature
                /// </summary>
                [LxElementCt("fxFeature", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public FxFeatureCt FxFeature {
                    // Every child is optional and independent of the others, so any combination of
                    // features may be set.
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to specify the terms of a StrategyFeature option, that is one that confers an additional right to enter into a specified further transaction, (the strategy).
                /// </summary>
                [LxElementCt("strategyFeature", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public StrategyFeatureCt StrategyFeature {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used to specify the terms of a Floating Strike Price Averaging option.
                /// </summary>
                [LxElementCt("asian", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public AsianCt Asian {
                    // Asian, Barrier, Knock and PassThrough also appear on OptionFeaturesCt, a
                    // separate type with no inheritance link to this one.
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
                    // Covers both knock-in and knock-out terms, while Barrier covers knock-in
                    // only.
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
	}
}
