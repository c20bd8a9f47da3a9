using System.Windows.Forms;
using System.Xml;
using IxlaVel.Runtime.Standard20;
using IxlaVel.Viewer.Standard20;

namespace IxlaVel.Example
{
    // viewer <file.xml>: the SimpleViewer form over an untyped Element built from the file's DOM.
    internal static class ViewerVerb
    {
        internal static int Run(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            Application.Run(new SimpleViewer(new Element(doc.DocumentElement)));
            return 0;
        }
    }
}
