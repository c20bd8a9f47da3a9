using System;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Represents a pre-payment to a trade.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PrePayment
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PrePayment", @"http://www.fpml.org/FpML-5/reporting")]
public class PrePaymentCt : PaymentBaseCt {


    //- PROPERTIES -----

    /// <summary>
    ///         Property for wrapper element payerPartyReference of type PartyReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.payerPartyReference
    /// </para>
    [LxElementCtAttribute("payerPartyReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyReferenceCt PayerPartyReference { get; set; }
    // For payerAccountReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element payerAccountReference of type AccountReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.payerAccountReference
    /// </para>
    [LxElementCtAttribute("payerAccountReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AccountReferenceCt PayerAccountReference { get; set; }
    // For receiverPartyReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element receiverPartyReference of type PartyReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.receiverPartyReference
    /// </para>
    [LxElementCtAttribute("receiverPartyReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyReferenceCt ReceiverPartyReference { get; set; }
    // For receiverAccountReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element receiverAccountReference of type AccountReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.receiverAccountReference
    /// </para>
    [LxElementCtAttribute("receiverAccountReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AccountReferenceCt ReceiverAccountReference { get; set; }
    // For prePayment : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element prePayment of type Boolean
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.prePayment
    /// </para>
    [LxElementValueAttribute("prePayment",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? PrePayment { get; set; }
    // For prePaymentAmount : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element prePaymentAmount of type NonNegativeMoneyCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.prePaymentAmount
    /// </para>
    [LxElementCtAttribute("prePaymentAmount",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public NonNegativeMoneyCt PrePaymentAmount { get; set; }
    // For prePaymentDate : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element prePaymentDate of type AdjustableDateCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PrePayment.prePaymentDate
    /// </para>
    [LxElementCtAttribute("prePaymentDate",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AdjustableDateCt PrePaymentDate { get; set; }


}
}
