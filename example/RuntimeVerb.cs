using System;
using System.Xml;
using IxlaVel.Runtime.Standard20;

namespace IxlaVel.Example
{
    // runtime <file.xml>: an untyped Element from the file's DOM, then ToXml (refused unlicensed).
    internal static class RuntimeVerb
    {
        // An untyped Element from the file's DOM, as the runtime and viewer verbs build it.
        internal static Element LoadElement(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            return new Element(doc.DocumentElement);
        }

        internal static int Run(string path)
        {
            Element element = LoadElement(path);
            Console.WriteLine("element {0} ({1}): {2} attributes, {3} children", element.Name, element.Namespace, element.Attributes.Count, element.ChildElements.Count);
            try
            {
                Console.WriteLine(element.ToXml());
                return 0;
            }
            catch (LtException e)
            {
                Console.WriteLine("ToXml: " + e.Message);
                return 2;
            }
        }
    }
}
