using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'MessageHeader' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='MessageHeader'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("MessageHeader", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class MessageHeaderCt
    {
        #region Properties


        #endregion


        #region Child Collections


        /// <summary>
        /// <para>Gets the 'messageId' element : Object model mapped to element: 'messageId' type='MessageIdCt', at (create):XmlSchemaElement [@name='messageId'] </para>
        /// </summary>
        [Attrb.LxElementCt("messageId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MessageIdCt MessageId { get; set; }

        #endregion
    }
}
