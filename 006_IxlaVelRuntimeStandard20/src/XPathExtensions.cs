/*
 * Builds an XPath-like location string for a node by recursing up through its parents, appending
 * attributes as @name and reporting text, comment and CDATA nodes at their parent's path. Element
 * steps get a positional predicate from NameWithPredicate only when same-named siblings exist.
 */
namespace IxlaVel.Runtime.Standard20
{
    using System.Xml;

    public static class XPathExtensions
    {
        /// <summary>
        /// Returns the bare name for an element with no same-named sibling, otherwise name[n],
        /// where n is one plus the number of earlier siblings with the same Name, prefix included.
        /// </summary>
        private static string NameWithPredicate(XmlElement elm)
        {
            if (elm.ParentNode != null)
            {
                int position = 1;
                bool BeforeSelf = true;
                bool AfterSelf = false;
                foreach (XmlNode node in elm.ParentNode.ChildNodes)
                {
                    if (node.Name == elm.Name)
                    {
                        if (node.Equals(elm))
                        {
                            if (!BeforeSelf)
                            {
                                return string.Format("{0}[{1}]", elm.Name, position);
                            }
                            AfterSelf = true;
                        }
                        else
                        {
                            // Reached only when self came first among same-named siblings, so the
                            // result is name[1]; with siblings a, a(self), a, the earlier match
                            // sets position to 2 and self returns a[2].
                            if (AfterSelf)
                            {
                                return string.Format("{0}[{1}]", elm.Name, position);
                            }
                            // In this branch, we are observing node before node parameter
                            BeforeSelf = false; //  Observed node in node list, set false to this add position.
                            position++; //  Compute postion
                        }
                    }
                }
            }
            return elm.Name;
        }

        internal static string GetXPath(this XmlNode node)
        {
            string Path = node.Name;

            try
            {
                if (node is XmlAttribute)
                {
                    Path = string.Format("{0}/@{1}", GetXPath((node as XmlAttribute).OwnerElement), node.Name);
                }
                else if (node is XmlComment || node is XmlText || node is XmlCDataSection)
                {
                    Path = GetXPath(node.ParentNode);
                }
                else if (node.ParentNode == null)
                {
                    // A node without a parent, such as the document, contributes an empty prefix,
                    // so a root element yields /root and its id attribute yields /root/@id.
                    Path = "";
                }
                else if (node is XmlElement)
                {
                    Path = string.Format("{0}/{1}", GetXPath(node.ParentNode), NameWithPredicate((XmlElement) node));
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch (System.Exception)
            {
                // <summary>
                // This can't be fixed within the path itself, so leave the path as we got it
                // </summary>
            }
            return Path;
        }
    }
}
