namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// The kind of schema a model came from.
    /// </summary>
    public enum SchemaType
    {
        XSD = 0x0,
        XDR = 0x1,
        DTD = 0x2,
        WSDL = 0x3
    }
}
