/*
 * Drives SimpleViewer over runtime elements, reaching its private tree, code text box and click
 * handlers through reflection. Measure, Leaf, Item, Order and Status are sample types, and each
 * one steers the viewer down one path: float and char literals, a sealed class that is the only
 * choice to create, typed and enum collections, and a null collection. Modal windows opened by
 * handlers are closed through Dialogs.CloseDuring. Two tests switch the thread culture to de-DE
 * and restore it in finally, so shown values and generated literals are checked against a
 * comma-decimal culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxlaVel.Runtime.Standard20;
using IxlaVel.Tests.Runtime;
using IxlaVel.Viewer.Standard20;
using Xunit;

namespace IxlaVel.Tests.Viewer
{
    public class Measure : Element
    {
        /// <summary>
        /// 1.5f and a single-quote char need a float suffix and a char escape when written as code.
        /// </summary>
        public float Ratio { get; set; } = 1.5f;
        public char Initial { get; set; } = '\'';
    }

    /// <summary>
    /// Sealed with no subtypes, so it is the only class the viewer can offer for a Leaf property.
    /// </summary>
    public sealed class Leaf : Element
    {
    }

    public class Item : Element
    {
        /// <summary>
        /// Starts null; the add-class test fills it.
        /// </summary>
        public Leaf Child { get; set; }
    }

    public enum Status
    {
        Open,
        Closed
    }

    public class Order : Element
    {
        public double Weight { get; set; } = 2.25;
        public XmlTypeCollection<string> Tags { get; } = new XmlTypeCollection<string>("tag", "", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1, -1, -1));
        public XmlEnumCollection<Status> Statuses { get; } = new XmlEnumCollection<Status>("status", "", 0, -1, null, null);
        /// <summary>
        /// No initializer, so it stays null; the viewer must still open.
        /// </summary>
        public XmlTypeCollection<string> Notes { get; set; }
    }

    public class SimpleViewerTests
    {
        private static T Field<T>(SimpleViewer viewer, string name)
        {
            // GetField returns null for an unknown name, so a renamed field fails here with a
            // NullReferenceException.
            return (T)typeof(SimpleViewer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);
        }

        private static void Invoke(SimpleViewer viewer, string method, params object[] args)
        {
            // Exceptions thrown by the handler come back wrapped in TargetInvocationException.
            typeof(SimpleViewer).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, args);
        }

        private static void Click(SimpleViewer viewer, string handler)
        {
            // Handlers take a sender and EventArgs; the sender is null here.
            Invoke(viewer, handler, null, EventArgs.Empty);
        }

        private static TreeNode Find(TreeNodeCollection nodes, string label)
        {
            foreach (TreeNode node in nodes)
            {
                // The trailing space stops a label matching a longer name that merely begins with
                // it; the first match wins, and null means none.
                if (node.Text.StartsWith(label + " "))
                    return node;
            }
            return null;
        }

        // The job: the viewer over an untyped Element, tree and code tab, unlicensed.
        [Fact]
        public void TreeAndCodeForAnElement()
        {
            var element = new Element(RuntimeTests.Parse("<r a='1'><c/><c>Ann \"Q\" Lee</c></r>"));
            using (var viewer = new SimpleViewer(element))
            {
                TreeView tree = Field<TreeView>(viewer, "TreeViewCtrl");
                TreeNode root = tree.Nodes[0];
                Assert.Equal("Root Node", root.Text);
                // Serializing the root is refused without a licence, so it is coloured red.
                Assert.Equal(System.Drawing.Color.Red, root.ForeColor);
                // One attribute a gives Count(1); the two c children give Count(2).
                Assert.Contains("Count(1)", Find(root.Nodes, "Attributes").Text);
                TreeNode children = Find(root.Nodes, "ChildElements");
                Assert.Contains("Count(2)", children.Text);
                Assert.Equal(2, children.Nodes.Count);

                // The second child holds the text, so its code shows the quote escaping: Ann "Q"
                // Lee becomes "Ann \"Q\" Lee".
                Invoke(viewer, "UpdateCodeWindow", children.Nodes[1]);
                string code = Field<TextBox>(viewer, "txtCode").Text;
                Assert.Contains("IxlaVel.Runtime.Standard20.Element rt = new IxlaVel.Runtime.Standard20.Element();", code);
                Assert.Contains("rt.Text = \"Ann \\\"Q\\\" Lee\";", code);
            }
        }

        [Fact]
        public void CodeAddsElementItemsAfterTheirStatements()
        {
            var element = new Element(RuntimeTests.Parse("<people><person name='Ann'/></people>"));
            using (var viewer = new SimpleViewer(element))
            {
                Invoke(viewer, "UpdateCodeWindow", Field<TreeView>(viewer, "TreeViewCtrl").Nodes[0]);
                string code = Field<TextBox>(viewer, "txtCode").Text;
                // The child must be added only after its name and attribute are set; the code text
                // is the failure message.
                int add = code.IndexOf("rt.ChildElements.Add(element);");
                Assert.True(add > code.IndexOf("element.Name = \"person\";"), code);
                Assert.True(add > code.IndexOf("element.Attributes.Add(attribute);"), code);
                Assert.True(code.IndexOf("element.Attributes.Add(attribute);") > code.IndexOf("attribute.Value = \"Ann\";"), code);
            }
        }

        [Fact]
        public void PrimitiveCollectionsEditingAndNullCollections()
        {
            var order = new Order();
            order.Tags.Add("red");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma decimal separator, so culture-bound formatting would show 2,25.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The null Notes collection does not stop the viewer from opening.
                using (var viewer = new SimpleViewer(order))
                {
                    TreeView tree = Field<TreeView>(viewer, "TreeViewCtrl");
                    Invoke(viewer, "UpdateCodeWindow", tree.Nodes[0]);
                    Assert.Contains("rt.Tags.Add(\"red\");", Field<TextBox>(viewer, "txtCode").Text);

                    // The value is shown as it is parsed back: OK without a change keeps 2.25.
                    tree.SelectedNode = Find(tree.Nodes[0].Nodes, "Weight");
                    string shown = null;
                    Dialogs.CloseDuring(() => Click(viewer, "cmiPrimEditValue_Click"), viewer, form =>
                    {
                        // Controls[1] is read as the value box; pressing the accept button leaves
                        // the value unchanged.
                        shown = form.Controls[1].Text;
                        ((Button)form.AcceptButton).PerformClick();
                    });
                    Assert.Equal("2.25", shown);
                    Assert.Equal(2.25, order.Weight);

                    // Insert Item on an enum collection adds its default member.
                    tree.SelectedNode = Find(tree.Nodes[0].Nodes, "Statuses");
                    // Open is Status's first member and its default value.
                    Dialogs.CloseDuring(() => Click(viewer, "cmiInsertItem_Click"), viewer);
                    Assert.Equal(Status.Open, Assert.Single(order.Statuses));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CodeForFloatAndCharValues()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var viewer = new SimpleViewer(new Measure()))
                {
                    TreeView tree = Field<TreeView>(viewer, "TreeViewCtrl");
                    Invoke(viewer, "UpdateCodeWindow", tree.Nodes[0]);
                    string code = Field<TextBox>(viewer, "txtCode").Text;
                    // Still a dot with an f suffix under de-DE.
                    Assert.Contains("rt.Ratio = 1.5f;", code);
                    // The quote char is escaped as '\''.
                    Assert.Contains("rt.Initial = '\\'';", code);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TypeInCollectionIsTheTypedAdd()
        {
            // An ElementCol is expected to report Element as its item type.
            Assert.Equal(typeof(Element), SimpleViewer.GetTypeInCollection(new ElementCol("urn:a", "##any", "", 0, -1)));
        }

        [Fact]
        public void DeleteItemRebuildsTheCollectionAtItsDepth()
        {
            var element = new Element(RuntimeTests.Parse("<r><c/><d/></r>"));
            using (var viewer = new SimpleViewer(element))
            {
                TreeView tree = Field<TreeView>(viewer, "TreeViewCtrl");
                TreeNode children = Find(tree.Nodes[0].Nodes, "ChildElements");
                tree.SelectedNode = children.Nodes[0];

                // Deleting the selected first child removes c and leaves d.
                Click(viewer, "cmiDeleteItem_Click");

                Assert.Single(element.ChildElements);
                Assert.Equal("d", element.ChildElements[0].Name);
                // The selection moves to a rebuilt collection node that belongs to the same tree.
                TreeNode rebuilt = tree.SelectedNode;
                Assert.Same(tree, rebuilt.TreeView);
                // The rebuilt text matches FormatEntry at depth 0 with the new Count(1).
                Assert.Equal(SimpleViewer.FormatEntry(0, "ChildElements", "ElementCol/ElementCol", "Count(1)"), rebuilt.Text);
                Assert.Single(rebuilt.Nodes);
            }
        }

        [Fact]
        public void AddClassUnderACollectionItem()
        {
            var holder = new Element("holder");
            // The later cast needs ChildElements[0] to be this Item.
            holder.ChildElements.Add_NoCopy(new Item());
            using (var viewer = new SimpleViewer(holder))
            {
                TreeView tree = Field<TreeView>(viewer, "TreeViewCtrl");
                // The Child node sits under the Item node, which sits under ChildElements.
                TreeNode item = Find(tree.Nodes[0].Nodes, "ChildElements").Nodes[0];
                tree.SelectedNode = Find(item.Nodes, "Child");

                // Only Leaf can be created, so the viewer says so in a message box: close it.
                Dialogs.CloseDuring(() => Click(viewer, "cmiClsAddClass_Click"), viewer);

                // Leaf was the only choice, so Child now holds a Leaf.
                Assert.IsType<Leaf>(((Item)holder.ChildElements[0]).Child);
                // After the add, the selection ends on the rebuilt Item[0] node.
                Assert.StartsWith("Item[0]", tree.SelectedNode.Text);
            }
        }
    }
}
