namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Interface signifying that the primitive element is nillable - ie IsNil can be used.
    /// </summary>
    public interface INillable
    {
        /// <summary>
        /// The setter is part of the contract, so callers may set or clear nil.
        /// </summary>
        bool IsNil { get; set; }
    }
}
