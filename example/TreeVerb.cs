using System.Reflection;

namespace IxlaVel.Example
{
    // tree: runs the common library's binary search tree demo (Collation.BinarySearchTreeDemo),
    // which prints its Find results and the in-order values.
    internal static class TreeVerb
    {
        internal static int Run()
        {
            MethodInfo main = typeof(Collation.BinarySearchTreeDemo).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { new string[0] });
            return 0;
        }
    }
}
