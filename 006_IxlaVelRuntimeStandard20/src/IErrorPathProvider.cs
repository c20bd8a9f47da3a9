/*
 * Lets an implementer expose a read-only Path string; nothing more is required.
 */
namespace IxlaVel.Runtime.Standard20
{
    internal interface IErrorPathProvider
    {
        string Path { get; }
    }
}
