using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the terms of transfer to be undertaken on an oil delivery.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OilTransferDelivery", "http://www.fpml.org/FpML-5/reporting")]
	public class OilTransferDeliveryCt {
              
                /// <summary>
                /// An element used to indicate whether the option is available for the supply to a third party.
                /// </summary>
                [LxElementValue("applicable", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.xboolean, MinOccurs=0, MaxOccurs=1)]
                public bool? Applicable {
                    // Null means the applicable element is left out; false is written as an
                    // explicit element, so the two are not interchangeable.
                    get;
                    set;
                }
                
                /// <summary>
                /// An element used to indicate the place pursuant to which the supply is to be made. If an element is present, it supercedes the sellers&#39;&#39; deliveryLocation element in the main body. For the inconsistent case where this is present and the third party supply is unavailable, standard seller&#39;&#39; deliveryLocation shall apply.
                /// </summary>
                [LxElementCt("deliveryLocation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public CommodityDeliveryPointCt DeliveryLocation {
                    // Null omits the element, and the seller's main deliveryLocation then applies.
                    get;
                    set;
                }
	}
}
