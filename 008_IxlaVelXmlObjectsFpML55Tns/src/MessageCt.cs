using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'Message' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='Message'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("Message", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class MessageCt : DocumentCt
    {
        #region Properties


        #endregion
    }
}
