namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// Line end used in output; the writers reject any value other than these three.
    /// </summary>
    public enum EOLType
    {
        LF = 0x0,
        CRLF = 0x1,
        // The line end XML itself normalises to, written as LF
        Xml = 0x2
    }
}
