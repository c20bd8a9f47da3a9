/*
 * Declares a single read-only string property, Path, for implementers to supply.
 */
namespace IxlaVel.Runtime.PCL
{
	internal interface IErrorPathProvider
    {
        string Path { get; }
    }
}
