using System.Windows.Forms;
using IxlaVel.Viewer.Standard20;

namespace IxlaVel.Example
{
    // viewer <file.xml>: the SimpleViewer form over an untyped Element built from the file's DOM.
    internal static class ViewerVerb
    {
        internal static int Run(string path)
        {
            Application.Run(new SimpleViewer(RuntimeVerb.LoadElement(path)));
            return 0;
        }
    }
}
