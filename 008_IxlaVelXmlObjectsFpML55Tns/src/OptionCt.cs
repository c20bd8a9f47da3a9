using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the options.
        /// </summary>
        [LxSimpleComplexTypeDefinition("Option", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
	public abstract class OptionCt : ProductCt {
              
                /// <summary>
                /// A reference to the buyer of the option.
                /// </summary>
                [LxElementCt("buyerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PartyReferenceCt BuyerPartyReference {
                    // Every party reference here is optional and null omits it, so the buyer and
                    // seller can each be absent independently.
                    get;
                    set;
                }
                
                /// <summary>
                /// Specifies which account belonging to the buyer should be used for making or receiving payments or deliveries relating to this option.
                /// </summary>
                [LxElementCt("buyerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public AccountReferenceCt BuyerAccountReference {
                    // Names which buyer account handles payments or deliveries for this option.
                    get;
                    set;
                }
                
                /// <summary>
                /// A reference to the seller of the option.
                /// </summary>
                [LxElementCt("sellerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PartyReferenceCt SellerPartyReference {
                    get;
                    set;
                }
                
                /// <summary>
                /// Specifies which account belonging to the seller should be used for making or receiving payments or deliveries relating to this option.
                /// </summary>
                [LxElementCt("sellerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public AccountReferenceCt SellerAccountReference {
                    // Names which seller account handles payments or deliveries for this option.
                    get;
                    set;
                }
	}
}
