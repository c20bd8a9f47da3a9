/*
 * Exposes a settable IsNil flag on an implementing object.
 */
namespace IxlaVel.Runtime.Standard20
{
    public interface INillable
    {
        bool IsNil { get; set; }
    }
}
