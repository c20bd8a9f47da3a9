namespace IxlaVel.Runtime.Standard20
{
    using System;

    /// <summary>
    /// DEPRECATED: Use SerializationContext instead
    /// </summary>
    [Obsolete("XmlSerializationContext has been deprecated. Use SerializationContext instead.")]
    public class XmlSerializationContext : SerializationContext
    {
    }
}
