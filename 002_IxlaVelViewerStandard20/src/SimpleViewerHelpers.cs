/*
 * Builds the tree by reflection and keeps the tree, the XML pane and the Code pane in step with
 * the live object graph. Every node except the root stores a TreeNodeData object in its Tag, and
 * display, code generation and editing all dispatch on that Tag's concrete type. The edit handlers
 * change the objects through reflection or typed Add calls. They rebuild any subtree whose shape
 * changed, then refresh labels, XML and validity colours in that order. Labels and values are
 * always re-read from the objects, never cached, so the refresh after an edit reflects the new
 * state.
 */
namespace IxlaVel.Viewer.Standard20 {
    using IxlaVel.Runtime.Standard20;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class SimpleViewer : Form {

        /// <summary>
        /// Builds a node for a property that holds an object. When the property currently holds
        /// one, the node gets a child for each public property of the object's runtime type, using
        /// the same rules as the form's constructor and depth + 1. A null value leaves the node
        /// with no children.
        /// </summary>
        private TreeNode CreateClass(int depth, XmlObjectInterface objParent, PropertyInfo propertyInfo) {
            TreeNode tnClass;
            TreeNodeDataClass data = new TreeNodeDataClass(objParent, propertyInfo);
            tnClass = new TreeNode(data.GetDisplayText(depth));
            tnClass.Tag = data;

            if (data.ObjectData != null) {
                Type dataType = data.ObjectData.GetType();

                foreach (PropertyInfo subPropInfo in dataType.GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                    TreeNode tnInfo = null;

                    if (IsPrimitive(subPropInfo.PropertyType)) {
                        if (!subPropInfo.CanWrite) {
                            continue;
                        }

                        PropertyInfo propIsValidInfo = dataType.GetProperty("IsValid" + subPropInfo.Name, BindingFlags.Instance | BindingFlags.Public);
                        tnInfo = CreatePrimitive(depth + 1, (XmlObjectInterface)data.ObjectData, subPropInfo, propIsValidInfo);
                    } else if (IsClass(subPropInfo.PropertyType)) {
                        tnInfo = CreateClass(depth + 1, (XmlObjectInterface)data.ObjectData, subPropInfo);
                    } else if (IsCollection(subPropInfo.PropertyType)) {
                        tnInfo = CreateCollection(depth + 1, (XmlObjectInterface)data.ObjectData, subPropInfo);
                    }

                    tnClass.Nodes.Add(tnInfo);
                }
            }

            return tnClass;
        }

        /// <summary>
        /// Same walk as CreateClass, except that the object is item index of the list and the node
        /// is labelled Item[index].
        /// </summary>
        private TreeNode CreateClassInCol(int depth, int index, IList objParentCol) {
            TreeNode tnClassInCol;

            TreeNodeDataClassInCol data = new TreeNodeDataClassInCol(index, objParentCol);
            tnClassInCol = new TreeNode(data.GetDisplayText(depth));
            tnClassInCol.Tag = data;

            if (data.ObjectData != null) {
                Type dataType = data.ObjectData.GetType();

                foreach (PropertyInfo subPropInfo in dataType.GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
                    TreeNode tnInfo = null;

                    if (IsPrimitive(subPropInfo.PropertyType)) {
                        if (!subPropInfo.CanWrite) {
                            continue;
                        }

                        PropertyInfo propIsValidInfo = dataType.GetProperty("IsValid" + subPropInfo.Name, BindingFlags.Instance | BindingFlags.Public);
                        tnInfo = CreatePrimitive(depth + 1, (XmlObjectInterface)data.ObjectData, subPropInfo, propIsValidInfo);
                    } else if (IsClass(subPropInfo.PropertyType)) {
                        tnInfo = CreateClass(depth + 1, (XmlObjectInterface)data.ObjectData, subPropInfo);
                    } else if (IsCollection(subPropInfo.PropertyType)) {
                        tnInfo = CreateCollection(depth + 1, (XmlObjectInterface)data.ObjectData, subPropInfo);
                    }

                    tnClassInCol.Nodes.Add(tnInfo);
                }
            }

            return tnClassInCol;
        }

        /// <summary>
        /// Items are classified by their runtime type, not by the collection's declared item type,
        /// so a list can mix primitive and class children.
        /// </summary>
        private TreeNode CreateCollection(int depth, XmlObjectInterface objParent, PropertyInfo propertyInfo) {
            TreeNode tnCollection;

            TreeNodeDataCollection data = new TreeNodeDataCollection(objParent, propertyInfo);
            tnCollection = new TreeNode(data.GetDisplayText(depth));
            tnCollection.Tag = data;

            TreeNode tnColInfo = null;
            IList dataCol = (IList)data.ObjectData;
            // A null collection gives a node with no children.
            for (int i = 0; dataCol != null && i < dataCol.Count; i++) {
                if (IsPrimitive(dataCol[i])) {
                    tnColInfo = CreatePrimitiveInCol(depth + 1, i, dataCol);
                } else if (IsClass(dataCol[i])) {
                    tnColInfo = CreateClassInCol(depth + 1, i, dataCol);
                } else if (!IsCollection(dataCol[i])) {
                    return null;
                }

                tnCollection.Nodes.Add(tnColInfo);
            }

            return tnCollection;
        }

        /// <summary>
        /// Leaf node for a value property. Its Tag reads the value each time it is asked, so no
        /// value is stored here.
        /// </summary>
        private TreeNode CreatePrimitive(int depth, XmlObjectInterface objParent, PropertyInfo propertyInfo, PropertyInfo propertyInfoIsValid) {
            TreeNodeDataPrimitive data = new TreeNodeDataPrimitive(objParent, propertyInfo, propertyInfoIsValid);
            TreeNode tnInfo = new TreeNode(data.GetDisplayText(depth));
            tnInfo.Tag = data;

            return tnInfo;
        }

        /// <summary>
        /// Leaf node for one value item; it stays tied to its list position through index.
        /// </summary>
        private TreeNode CreatePrimitiveInCol(int depth, int index, IList objParentCol) {
            TreeNodeDataPrimitiveInCol data = new TreeNodeDataPrimitiveInCol(index, objParentCol);
            TreeNode tnColInfo = new TreeNode(data.GetDisplayText(depth));
            tnColInfo.Tag = data;
            return tnColInfo;
        }

        /// <summary>
        /// Appends this property's own assignment line, which is empty when the value is null or
        /// the property can't be written. It then emits the children against the extended path. For
        /// example, with parent "rt" and property Address, a child Street is written as
        /// rt.Address.Street = ....
        /// </summary>
        private void CreateClassCode(System.Text.StringBuilder code, Hashtable usedIdentifiers, string parentObjName, TreeNode nd) {
            TreeNodeDataClass data = (TreeNodeDataClass)nd.Tag;
            code.Append(data.GetCode(parentObjName));

            if (data.ObjectData != null) {
                foreach (TreeNode tnInfo in nd.Nodes) {
                    if (tnInfo.Tag is TreeNodeDataPrimitive) {
                        CreatePrimitiveCode(code, parentObjName + "." + data.PropInfo.Name, tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataClass) {
                        CreateClassCode(code, usedIdentifiers, parentObjName + "." + data.PropInfo.Name, tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataCollection) {
                        CreateCollectionCode(code, usedIdentifiers, parentObjName + "." + data.PropInfo.Name, tnInfo);
                    }
                }
            }
        }

        /// <summary>
        /// The local name is the type name with its first letter lowercased, made unique. A Book
        /// item gives "book", and a second Book in the same build gives "book1". Children are then
        /// assigned on that local.
        /// </summary>
        private void CreateClassInColCode(System.Text.StringBuilder code, Hashtable usedIdentifiers, string parentObjName, TreeNode nd) {
            TreeNodeDataClassInCol data = (TreeNodeDataClassInCol)nd.Tag;
            string ident = MakeUniqueIdentifier(usedIdentifiers, data.ObjectType.Name.ToLower()[0] + data.ObjectType.Name.Substring(1));
            code.Append(data.ObjectType.FullName + " " + ident + " = new " + data.ObjectType.FullName + "();\r\n");

            if (data.ObjectData != null) {
                foreach (TreeNode tnInfo in nd.Nodes) {
                    if (tnInfo.Tag is TreeNodeDataPrimitive) {
                        CreatePrimitiveCode(code, ident, tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataClass) {
                        CreateClassCode(code, usedIdentifiers, ident, tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataCollection) {
                        CreateCollectionCode(code, usedIdentifiers, ident, tnInfo);
                    }
                }
            }

            // The item is added to its collection after its own properties are emitted: the
            // runtime's Element and Attribute collections store a clone of what they are given.
            code.Append(parentObjName + ".Add(" + ident + ");\r\n");
        }

        /// <summary>
        /// A collection node writes no line of its own. Each item is added to parent.PropertyName,
        /// and any other child kind is ignored.
        /// </summary>
        private void CreateCollectionCode(System.Text.StringBuilder code, Hashtable usedIdentifiers, string parentObjName, TreeNode nd) {
            TreeNodeDataCollection data = (TreeNodeDataCollection)nd.Tag;

            foreach (TreeNode tnInfo in nd.Nodes) {
                if (tnInfo.Tag is TreeNodeDataPrimitiveInCol) {
                    CreatePrimitiveInColCode(code, parentObjName + "." + data.PropInfo.Name, tnInfo);
                } else if (tnInfo.Tag is TreeNodeDataClassInCol) {
                    CreateClassInColCode(code, usedIdentifiers, parentObjName + "." + data.PropInfo.Name, tnInfo);
                }
            }
        }

        private void CreatePrimitiveCode(System.Text.StringBuilder code, string parentObjName, TreeNode nd) {
            TreeNodeDataPrimitive data = (TreeNodeDataPrimitive)nd.Tag;

            // Namespace properties are left out of generated code.
            if (data.PropInfo.Name != "Namespace") {
                code.Append(data.GetCode(parentObjName));
            }
        }

        private void CreatePrimitiveInColCode(System.Text.StringBuilder code, string parentObjName, TreeNode nd) {
            TreeNodeDataPrimitiveInCol data = (TreeNodeDataPrimitiveInCol)nd.Tag;
            code.Append(data.GetCode(parentObjName));
        }

        /// <summary>
        /// Reflection wraps getter and setter failures in TargetInvocationException, so that one
        /// wrapper is dropped first. The messages of the remaining chain are then joined with CRLF;
        /// an exception A with inner B gives "A\r\nB".
        /// </summary>
        internal static string GetExceptionText(Exception e) {
            string text = "";

            if (e is System.Reflection.TargetInvocationException) {
                if (e.InnerException != null) {
                    e = e.InnerException;
                }
            }

            while (e != null) {
                text += e.Message;

                if (e.InnerException != null) {
                    text += "\r\n";
                }

                e = e.InnerException;
            }

            return text;
        }

        /// <summary>
        /// Pads the name column to 50 minus three characters per level, so the bracketed columns
        /// stay aligned as the tree indents deeper nodes. At depth 2 the width is 44, giving
        /// "{0,-44} - [{1, -40}] - [{2}]". From depth 17 upward the width clamps to 0 and the name
        /// is not padded.
        /// </summary>
        internal static string FormatEntry(int depth, string propertyName, string propertyType, string propertyValue) {
            depth = Math.Max(50 - (depth * 3), 0);
            string format = "{0,-" + depth + "} - [{1, -40}] - [{2}]";
            return string.Format(format, propertyName, propertyType, propertyValue);
        }

        /// <summary>
        /// Two-column form, used for object nodes that have no value to show.
        /// </summary>
        internal static string FormatEntry(int depth, string propertyName, string propertyType) {
            depth = Math.Max(50 - (depth * 3), 0);
            string format = "{0,-" + depth + "} - [{1}]";
            return string.Format(format, propertyName, propertyType);
        }

        /// <summary>
        /// The item type comes from the typed Add(T): the first public one-parameter Add that
        /// returns nothing and whose parameter isn't object. Typed collections expose it next to
        /// IList.Add(object) and to overloads that build and return an item, such as
        /// ElementCol's Add(string name). Returns null when no such Add is found.
        /// </summary>
        internal static Type GetTypeInCollection(IList objCol) {
            foreach (MethodInfo miAdd in objCol.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)) {
                if (miAdd.Name == "Add" && miAdd.GetParameters().Length == 1 && miAdd.ReturnType == typeof(void)) {
                    if (miAdd.GetParameters().GetValue(0) is ParameterInfo) {
                        if (((ParameterInfo)miAdd.GetParameters().GetValue(0)).ParameterType != typeof(object)) {
                            return ((ParameterInfo)miAdd.GetParameters().GetValue(0)).ParameterType;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Anything that does not implement the runtime's object interface counts as primitive:
        /// strings, numbers, enums and any other plain type.
        /// </summary>
        internal static bool IsPrimitive(Type type) {
            return (type.GetInterface("IxlaVel.Runtime.Standard20.XmlObjectInterface") == null);
        }

        /// <summary>
        /// Collections are excluded here, so an object that is a collection is never also taken as
        /// a class.
        /// </summary>
        internal static bool IsClass(Type type) {
            return ((type.GetInterface("IxlaVel.Runtime.Standard20.XmlObjectInterface") != null) && !IsCollection(type));
        }

        /// <summary>
        /// IsSubclassOf is true only for derived types, so the collection base type itself does not
        /// count.
        /// </summary>
        internal static bool IsCollection(Type type) {
            return type.IsSubclassOf(typeof(IxlaVel.Runtime.Standard20.XmlCollectionBase));
        }

        /// <summary>
        /// These overloads call GetType on the item, so a null item throws NullReferenceException.
        /// </summary>
        internal static bool IsPrimitive(object obj) {
            return IsPrimitive(obj.GetType());
        }

        internal static bool IsClass(object obj) {
            return IsClass(obj.GetType());
        }

        internal static bool IsCollection(object obj) {
            return IsCollection(obj.GetType());
        }

        /// <summary>
        /// The root node is depth 0 and its children are depth 1. Nodes are labelled with one less
        /// than this, which is why callers subtract 1 when rebuilding.
        /// </summary>
        internal static int GetDepth(TreeNode tn) {
            if (tn.Parent == null) {
                return 0;
            }

            return 1 + GetDepth(tn.Parent);
        }

        /// <summary>
        /// Text that is empty or does not start with '&lt;' is shown as HTML text instead. XML is
        /// written to a fixed file in the temp folder, overwritten on every call, and the browser
        /// pane navigates to it.
        /// </summary>
        private void DisplayData(string xml) {
            if ((xml.Length == 0) || (xml[0] != '<')) {
                // Not XML so just display in the XML window
                DisplayText(xml);
                return;
            }

            string filename = System.IO.Path.GetTempPath() + "ltsb.xml";
            System.IO.StreamWriter so = System.IO.File.CreateText(filename);
            so.Write(xml);
            so.Close();

            webBrowserXml.Navigate(filename);
        }

        /// <summary>
        /// Wraps the text in a minimal HTML page in its own temp file. If the write or navigation
        /// throws, the pane keeps whatever it showed before.
        /// </summary>
        private void DisplayText(string xml) {
            try {
                string filename = System.IO.Path.GetTempPath() + "ltsb.html";
                System.IO.StreamWriter so = System.IO.File.CreateText(filename);
                so.Write("<HTML><HEAD/><BODY>" + xml + "</BODY></HTML>");
                so.Close();

                webBrowserXml.Navigate(filename);
            } catch (Exception) {
                return;
            }
        }

        /// <summary>
        /// Shows the node's object in the XML pane; a null Tag stands for the root object. Runtime
        /// objects are serialized, anything else is shown as text, and a failure shows its message.
        /// </summary>
        private void UpdateXmlWindow(TreeNode nd) {
            try {
                object obj = (nd.Tag == null) ? m_RootObj : ((TreeNodeData)nd.Tag).ObjectData;

                if (obj is XmlObjectInterface) {
                    DisplayData(((XmlObjectInterface)obj).ToXml(true, System.Xml.Formatting.Indented, EOLType.Xml));
                } else {
                    DisplayText((obj == null) ? "null" : obj.ToString());
                }
            } catch (Exception e) {
                DisplayText(GetExceptionText(e));
            }
        }

        /// <summary>
        /// Relabels this node and every descendant from the live objects, using the same depth they
        /// were built with. A node with a null Tag keeps its text, but its children are still
        /// refreshed.
        /// </summary>
        private void RefresDisplayText(TreeNode tn) {
            TreeNodeData data = (TreeNodeData)tn.Tag;

            if (data != null) {
                tn.Text = data.GetDisplayText(GetDepth(tn) - 1);
            }

            foreach (TreeNode node in tn.Nodes) {
                RefresDisplayText(node);
            }
        }

        /// <summary>
        /// Declares a local named rt of the selected object's type, then writes the code for the
        /// node's children against rt. Identifiers are unique only within this one generated block,
        /// because the table is created here.
        /// </summary>
        private void UpdateCodeWindow(TreeNode nd) {
            System.Text.StringBuilder code = new System.Text.StringBuilder();

            Hashtable usedIdentifiers = new Hashtable();

            try {
                if (nd.Tag == null) {
                    code.Append(m_RootObj.GetType().FullName + " rt = new " + m_RootObj.GetType().FullName + "();\r\n");
                } else if ((nd.Tag is TreeNodeDataClass) && (((TreeNodeDataClass)nd.Tag).ObjectData != null)) {
                    code.Append(((TreeNodeDataClass)nd.Tag).ObjectData.GetType().FullName + " rt = new " + ((TreeNodeDataClass)nd.Tag).ObjectData.GetType().FullName + "();\r\n");
                } else if (nd.Tag is TreeNodeDataClassInCol) {
                    code.Append(((TreeNodeDataClassInCol)nd.Tag).ObjectType.FullName + " rt = new " + ((TreeNodeDataClassInCol)nd.Tag).ObjectType.FullName + "();\r\n");
                } else if (nd.Tag is TreeNodeDataPrimitive) {
                    // For a value node the owning object can't be recreated, so its declaration is
                    // a "..." placeholder followed by the node's own assignment.
                    code.Append(((TreeNodeDataPrimitive)nd.Tag).ObjParent.GetType().FullName + " rt = ...\r\n");
                    code.Append(((TreeNodeDataPrimitive)nd.Tag).GetCode("rt"));
                } else if (nd.Tag is TreeNodeDataPrimitiveInCol) {
                    code.Append(((TreeNodeDataPrimitiveInCol)nd.Tag).ObjectType.FullName + " rt = new " + ((TreeNodeDataPrimitiveInCol)nd.Tag).ObjectType.FullName + "();\r\n");
                } else {
                    // Collection nodes and any other tag kinds write no declaration and are only
                    // traced. Their item children then print their own placeholders below.
                    System.Diagnostics.Trace.WriteLine(nd.Tag.GetType().FullName);
                }

                foreach (TreeNode tnInfo in nd.Nodes) {
                    if (tnInfo.Tag is TreeNodeDataPrimitive) {
                        CreatePrimitiveCode(code, "rt", tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataClass) {
                        CreateClassCode(code, usedIdentifiers, "rt", tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataCollection) {
                        CreateCollectionCode(code, usedIdentifiers, "rt", tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataPrimitiveInCol) {
                        // Each item child writes its own "col = ...;" placeholder line, so a
                        // collection with three items gives three such lines.
                        code.Append(GetFriendlyTypeName(((TreeNodeDataPrimitiveInCol)tnInfo.Tag).ObjParentCol.GetType()) + " col = ...;\r\n");
                        CreatePrimitiveInColCode(code, "col", tnInfo);
                    } else if (tnInfo.Tag is TreeNodeDataClassInCol) {
                        code.Append(GetFriendlyTypeName(((TreeNodeDataClassInCol)tnInfo.Tag).ObjParentCol.GetType()) + " col = ...;\r\n");
                        CreateClassInColCode(code, usedIdentifiers, "col", tnInfo);
                    }
                }
            } catch (Exception e) {
                // On failure, the code built so far is kept and the error text is appended after
                // it.
                code.Append("\r\nError - " + GetExceptionText(e));
            }

            txtCode.Text = code.ToString();
        }

        /// <summary>
        /// Children are coloured before their parent. A node is black when its object can be read
        /// and, for objects, serialized; it is red when either step throws. The root node
        /// serializes the whole root object. Value nodes are only read, so an IsValid companion
        /// reading false turns them red.
        /// </summary>
        private void UpdateNodeValidity(TreeNodeCollection tnCol) {
            foreach (TreeNode tnInfo in tnCol) {
                UpdateNodeValidity(tnInfo.Nodes);

                TreeNodeData data = (TreeNodeData)tnInfo.Tag;

                if (data == null) {
                    try {
                        m_RootObj.ToXml(false, System.Xml.Formatting.Indented, IxlaVel.Runtime.Standard20.EOLType.Xml);
                        tnInfo.ForeColor = System.Drawing.Color.Black;
                    } catch (Exception) {
                        tnInfo.ForeColor = System.Drawing.Color.Red;
                    }
                } else {
                    try {
                        object dataObj = data.ObjectData;
                        try {
                            if (dataObj != null) {
                                if ((IsClass(dataObj)) || (IsCollection(dataObj))) {
                                    // Attribute objects and the runtime's element and attribute
                                    // collections are read but not serialized on their own.
                                    if (!(dataObj is IxlaVel.Runtime.Standard20.Attribute) && !(dataObj is IxlaVel.Runtime.Standard20.ElementCol) && !(dataObj is IxlaVel.Runtime.Standard20.AttributeCol)) {
                                        ((XmlObjectInterface)dataObj).ToXml(false, System.Xml.Formatting.Indented, IxlaVel.Runtime.Standard20.EOLType.Xml);
                                    }
                                }
                            }

                            tnInfo.ForeColor = System.Drawing.Color.Black;
                        } catch (Exception) {
                            tnInfo.ForeColor = System.Drawing.Color.Red;
                        }
                    } catch (Exception) {
                        tnInfo.ForeColor = System.Drawing.Color.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// A right click first selects the node under the pointer, which also refreshes both panes.
        /// It then disables all six edit items and lets the node's Tag re-enable the ones that
        /// apply.
        /// </summary>
        private void TreeViewCtrl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                TreeNode nd = TreeViewCtrl.GetNodeAt(e.X, e.Y);
                TreeViewCtrl.SelectedNode = nd;

                cmiPrimSetNull.Enabled = false;
                cmiPrimEditValue.Enabled = false;

                cmiDeleteItem.Enabled = false;
                cmiInsertItem.Enabled = false;

                cmiClsNullItem.Enabled = false;
                cmiClsAddClass.Enabled = false;

                // Over the root node, or over empty space, the menu still opens with every item
                // disabled.
                if ((TreeViewCtrl.SelectedNode != null) && (TreeViewCtrl.SelectedNode.Tag != null)) {
                    ((TreeNodeData)TreeViewCtrl.SelectedNode.Tag).SetupContextMenus(this);
                }

                cmEdit.Show(TreeViewCtrl, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void TreeViewCtrl_AfterSelect(object sender, TreeViewEventArgs e) {
            UpdateXmlWindow(e.Node);
            UpdateCodeWindow(e.Node);
        }

        /// <summary>
        /// Enabled only for a value node of reference type that currently holds a value. A failed
        /// assignment is reported, and the refresh runs either way.
        /// </summary>
        private void cmiPrimSetNull_Click(object sender, System.EventArgs e) {
            if (TreeViewCtrl.SelectedNode != null) {
                TreeNodeDataPrimitive data = (TreeNodeDataPrimitive)TreeViewCtrl.SelectedNode.Tag;

                try {
                    data.PropInfo.SetValue(data.ObjParent, null, null);
                } catch (Exception ex) {
                    MessageBox.Show(this, string.Format("Failed to Null property {0}\r\n{1}", data.PropInfo.Name, GetExceptionText(ex)));
                }

                // The refresh order below is the same in every edit handler: relabel the parent's
                // subtree, reload the selected node's XML, then recolour the whole tree.
                RefresDisplayText(TreeViewCtrl.SelectedNode.Parent);
                UpdateXmlWindow(TreeViewCtrl.SelectedNode);
                UpdateNodeValidity(TreeViewCtrl.Nodes);
            }
        }

        /// <summary>
        /// Handles both a value property and a value item in a collection; a cancelled dialog
        /// changes nothing.
        /// </summary>
        private void cmiPrimEditValue_Click(object sender, System.EventArgs e) {
            if (TreeViewCtrl.SelectedNode != null) {
                if (TreeViewCtrl.SelectedNode.Tag is TreeNodeDataPrimitive) {
                    TreeNodeDataPrimitive data = (TreeNodeDataPrimitive)TreeViewCtrl.SelectedNode.Tag;

                    EditPrimitiveValue dialog = new EditPrimitiveValue(data);
                    dialog.ShowDialog(this);

                    if (dialog.Cancelled) {
                        return;
                    }

                    try {
                        data.PropInfo.SetValue(data.ObjParent, dialog.NewValue, null);
                    } catch (Exception ex) {
                        MessageBox.Show(this, GetExceptionText(ex), "Failed to set property");
                    }
                } else if (TreeViewCtrl.SelectedNode.Tag is TreeNodeDataPrimitiveInCol) {
                    TreeNodeDataPrimitiveInCol data = (TreeNodeDataPrimitiveInCol)TreeViewCtrl.SelectedNode.Tag;

                    EditPrimitiveValue dialog = new EditPrimitiveValue(data);
                    dialog.ShowDialog(this);

                    if (dialog.Cancelled) {
                        return;
                    }

                    try {
                        // The item is replaced by emptying the list and re-adding every element
                        // through the typed Add, with the new value at Index, which keeps the
                        // order. For example, [a, b, c] with Index 1 and new value x becomes [a,
                        // x, c].
                        ArrayList tmpCol = new ArrayList();
                        for (int i = 0; i < data.ObjParentCol.Count; i++) {
                            tmpCol.Add(data.ObjParentCol[i]);
                        }
                        data.ObjParentCol.Clear();
                        for (int i = 0; i < tmpCol.Count; i++) {
                            if (i == data.Index) {
                                AddToCol(data.ObjParentCol, dialog.NewValue);
                            } else {
                                AddToCol(data.ObjParentCol, tmpCol[i]);
                            }
                        }
                    } catch (Exception ex) {
                        MessageBox.Show(this, GetExceptionText(ex), "Failed to set property");
                    }
                }

                RefresDisplayText(TreeViewCtrl.SelectedNode.Parent);
                UpdateXmlWindow(TreeViewCtrl.SelectedNode);
                UpdateNodeValidity(TreeViewCtrl.Nodes);
            }
        }

        /// <summary>
        /// Picks the first public one-parameter Add whose parameter isn't object and whose type is
        /// the item's exact type or a base class of it. An interface parameter never matches,
        /// because IsSubclassOf covers only classes. A null item throws when GetType is called.
        /// </summary>
        private void AddToCol(IList col, object o) {
            foreach (MethodInfo miInfo in col.GetType().GetMember("Add", MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)) {
                if (miInfo.GetParameters().Length == 1) {
                    if (!miInfo.GetParameters()[0].ParameterType.Equals(typeof(object))) {
                        if ((miInfo.GetParameters()[0].ParameterType.Equals(o.GetType())) || o.GetType().IsSubclassOf(miInfo.GetParameters()[0].ParameterType)) {
                            miInfo.Invoke(col, new object[] { o });
                            return;
                        }
                    }
                }
            }

            // Reached when no typed Add accepts the item's type.
            throw new Exception("Failed to find a suitable add method on the collection " + col.GetType().Name);
        }

        /// <summary>
        /// After the property is set to null, the children are cleared because they describe the
        /// old object. If the assignment fails, the children stay.
        /// </summary>
        private void cmiClsNullItem_Click(object sender, System.EventArgs e) {
            if (TreeViewCtrl.SelectedNode != null) {
                TreeNodeDataClass data = (TreeNodeDataClass)TreeViewCtrl.SelectedNode.Tag;

                try {
                    data.PropInfo.SetValue(data.ObjParent, null, null);
                    TreeViewCtrl.SelectedNode.Nodes.Clear();
                } catch (Exception ex) {
                    MessageBox.Show(this, string.Format("Failed to Null property {0}\r\n{1}", data.PropInfo.Name, GetExceptionText(ex)));
                }

                RefresDisplayText(TreeViewCtrl.SelectedNode.Parent);
                UpdateXmlWindow(TreeViewCtrl.SelectedNode);
                UpdateNodeValidity(TreeViewCtrl.Nodes);
            }
        }

        /// <summary>
        /// Enabled only on item nodes, so the selected node's parent is always a collection node.
        /// </summary>
        private void cmiDeleteItem_Click(object sender, System.EventArgs e) {
            if (TreeViewCtrl.SelectedNode != null) {
                try {
                    if (TreeViewCtrl.SelectedNode.Tag is TreeNodeDataClassInCol) {
                        TreeNodeDataClassInCol data = (TreeNodeDataClassInCol)TreeViewCtrl.SelectedNode.Tag;
                        // RemoveAt shifts every later item down by one, so the index stored in
                        // each remaining item node is now out of date.
                        data.ObjParentCol.RemoveAt(data.Index);
                    } else if (TreeViewCtrl.SelectedNode.Tag is TreeNodeDataPrimitiveInCol) {
                        TreeNodeDataPrimitiveInCol data = (TreeNodeDataPrimitiveInCol)TreeViewCtrl.SelectedNode.Tag;
                        data.ObjParentCol.RemoveAt(data.Index);
                    }

                    TreeNode tnParent = TreeViewCtrl.SelectedNode.Parent;
                    TreeNodeDataCollection data2 = (TreeNodeDataCollection)tnParent.Tag;

                    // Rebuilding the whole collection node renumbers the items. After deleting
                    // Item[1] of three, the old Item[2] is shown and addressed as Item[1]. The new
                    // node takes the old one's position before the old one is removed.
                    TreeNode tnCollection = CreateCollection(GetDepth(tnParent) - 1, data2.ObjParent, data2.PropInfo);
                    tnParent.Parent.Nodes.Insert(tnParent.Index, tnCollection);
                    tnParent.Remove();
                    // The removed item's node left the tree with its parent, so the rebuilt
                    // collection node becomes the selection that is refreshed below.
                    TreeViewCtrl.SelectedNode = tnCollection;
                } catch (Exception ex) {
                    MessageBox.Show(this, string.Format("Failed to remove item from collection\n{0}", GetExceptionText(ex)));
                }

                RefresDisplayText(TreeViewCtrl.SelectedNode.Parent);
                UpdateXmlWindow(TreeViewCtrl.SelectedNode);
                UpdateNodeValidity(TreeViewCtrl.Nodes);
            }
        }

        /// <summary>
        /// Replaces a class property's value with a new instance of a chosen type. Candidates come
        /// from the property's declared type and the root object's assembly. A single candidate is
        /// used after a notice, several open a picker, and closing the picker without a choice
        /// cancels.
        /// </summary>
        private void cmiClsAddClass_Click(object sender, System.EventArgs e) {
            if (TreeViewCtrl.SelectedNode != null) {
                TreeNodeDataClass data = (TreeNodeDataClass)TreeViewCtrl.SelectedNode.Tag;

                Type type = null;
                ArrayList derivedClasses = SelectClass.GetDerivedClasses(data.PropInfo.PropertyType, m_RootObj.GetType().Assembly);

                if (derivedClasses.Count == 1) {
                    type = (Type)derivedClasses[0];
                    MessageBox.Show(this, "Adding a new class of type " + type.Name);
                } else {
                    SelectClass dialog = new SelectClass(data.PropInfo.PropertyType, m_RootObj.GetType().Assembly);
                    dialog.ShowDialog(this);

                    if (dialog.SelectedType == null) {
                        return;
                    }

                    type = dialog.SelectedType;
                }

                try {
                    // The chosen type needs a public parameterless constructor. A failure is
                    // reported, but the tree below is still rebuilt from whatever value the
                    // property now holds.
                    object o = type.GetConstructor(new Type[] { }).Invoke(null);
                    data.PropInfo.SetValue(data.ObjParent, o, null);
                } catch (Exception ex) {
                    MessageBox.Show(this, string.Format("Failed to create new class {0}\n{1}", type.Name, GetExceptionText(ex)));
                }

                // When the parent node is an object node, the parent is rebuilt with all its
                // children. When the parent is the root node, only the selected node is rebuilt.
                // Either way the new node is selected and expanded.
                if (TreeViewCtrl.SelectedNode.Parent.Tag != null) {
                    TreeNode tnSelected = TreeViewCtrl.SelectedNode.Parent;
                    TreeNode tn;

                    // Passing one less than the tree depth reproduces the depth the original node
                    // was labelled with. A parent that is an item of a collection is rebuilt from
                    // its list and index.
                    if (tnSelected.Tag is TreeNodeDataClassInCol) {
                        TreeNodeDataClassInCol data2 = (TreeNodeDataClassInCol)tnSelected.Tag;
                        tn = CreateClassInCol(GetDepth(tnSelected) - 1, data2.Index, data2.ObjParentCol);
                    } else {
                        TreeNodeDataClass data2 = (TreeNodeDataClass)tnSelected.Tag;
                        tn = CreateClass(GetDepth(tnSelected) - 1, data2.ObjParent, data2.PropInfo);
                    }
                    tnSelected.Parent.Nodes.Insert(tnSelected.Index, tn);

                    tnSelected.Remove();

                    TreeViewCtrl.SelectedNode = tn;
                    tn.Expand();
                } else {
                    TreeNode tn = CreateClass(GetDepth(TreeViewCtrl.SelectedNode) - 1, data.ObjParent, data.PropInfo);
                    TreeViewCtrl.SelectedNode.Parent.Nodes.Insert(TreeViewCtrl.SelectedNode.Index, tn);

                    TreeViewCtrl.SelectedNode.Remove();

                    TreeViewCtrl.SelectedNode = tn;
                    tn.Expand();
                }
            }

            RefresDisplayText(TreeViewCtrl.SelectedNode);
            UpdateXmlWindow(TreeViewCtrl.SelectedNode);
            UpdateNodeValidity(TreeViewCtrl.Nodes);
        }

        /// <summary>
        /// Appends a new item to the selected collection, with its type chosen the same way as for
        /// Add Class.
        /// </summary>
        private void cmiInsertItem_Click(object sender, System.EventArgs e) {
            if (TreeViewCtrl.SelectedNode == null) {
                return;
            }

            TreeNodeDataCollection data = (TreeNodeDataCollection)TreeViewCtrl.SelectedNode.Tag;

            Type type = null;
            // The candidates derive from the item type found through the collection's typed Add.
            ArrayList derivedClasses = SelectClass.GetDerivedClasses(GetTypeInCollection((IList)data.ObjectData), m_RootObj.GetType().Assembly);

            if (derivedClasses.Count == 1) {
                type = (Type)derivedClasses[0];
                MessageBox.Show(this, "Adding a new class of type " + type.Name);
            } else {
                SelectClass dialog = new SelectClass(GetTypeInCollection((IList)data.ObjectData), m_RootObj.GetType().Assembly);
                dialog.ShowDialog(this);

                if (dialog.SelectedType == null) {
                    return;
                }

                type = dialog.SelectedType;
            }

            try {
                object o = null;

                // Starting values: strings empty, numbers and chars zero, bool true, XmlDateTime
                // the current time, XmlDateTimeSpan all zeros. Any other value type (an enum,
                // decimal) starts at its default; any other class needs a public parameterless
                // constructor.
                if (type.Equals(typeof(string))) {
                    o = "";
                } else if (type.Equals(typeof(IxlaVel.Runtime.Standard20.BinaryData))) {
                    o = new IxlaVel.Runtime.Standard20.BinaryData();
                } else if (type.Equals(typeof(IxlaVel.Runtime.Standard20.XmlDateTime))) {
                    o = IxlaVel.Runtime.Standard20.XmlDateTime.GetCurrentTime();
                } else if (type.Equals(typeof(IxlaVel.Runtime.Standard20.XmlDateTimeSpan))) {
                    o = new IxlaVel.Runtime.Standard20.XmlDateTimeSpan(0u, 0ul, 0ul);
                } else if (type.Equals(typeof(bool))) {
                    o = true;
                } else if (type.Equals(typeof(sbyte))) {
                    o = (sbyte)0;
                } else if (type.Equals(typeof(byte))) {
                    o = (byte)0;
                } else if (type.Equals(typeof(char))) {
                    o = (char)0;
                } else if (type.Equals(typeof(ushort))) {
                    o = (ushort)0;
                } else if (type.Equals(typeof(uint))) {
                    o = (uint)0;
                } else if (type.Equals(typeof(ulong))) {
                    o = (ulong)0;
                } else if (type.Equals(typeof(short))) {
                    o = (short)0;
                } else if (type.Equals(typeof(int))) {
                    o = (int)0;
                } else if (type.Equals(typeof(long))) {
                    o = (long)0;
                } else if (type.Equals(typeof(double))) {
                    o = (double)0;
                } else if (type.Equals(typeof(float))) {
                    o = (float)0;
                } else {
                    o = Activator.CreateInstance(type);
                }

                // The new item goes to the end of the list through the typed Add.
                AddToCol((IList)data.ObjectData, o);

                // The collection node is rebuilt at its old position so the new item gets its own
                // child node.
                TreeNode tn = CreateCollection(GetDepth(TreeViewCtrl.SelectedNode), data.ObjParent, data.PropInfo);
                TreeViewCtrl.SelectedNode.Parent.Nodes.Insert(TreeViewCtrl.SelectedNode.Index, tn);
                TreeViewCtrl.SelectedNode.Remove();

                TreeViewCtrl.SelectedNode = tn;
                tn.Expand();
            } catch (Exception ex) {
                MessageBox.Show(this, string.Format("Failed to create new class {0}\n{1}", type.Name, GetExceptionText(ex)));
            }

            // Afterwards the collection's parent is relabelled and its XML is shown.
            RefresDisplayText(TreeViewCtrl.SelectedNode.Parent);
            UpdateXmlWindow(TreeViewCtrl.SelectedNode.Parent);
            UpdateNodeValidity(TreeViewCtrl.Nodes);
        }

        private void menuExit_Click(object sender, System.EventArgs e) {
            Close();
        }

        /// <summary>
        /// The check mark shows the banner as on, which is the opposite of the flag.
        /// </summary>
        private void menuShowBanner_Click(object sender, System.EventArgs e) {
            IxlaVel.Runtime.Standard20.XmlObjectBase.NoBanner = !IxlaVel.Runtime.Standard20.XmlObjectBase.NoBanner;
            menuShowBanner.Checked = !IxlaVel.Runtime.Standard20.XmlObjectBase.NoBanner;
        }

        private void menuHelpInfo_Click(object sender, System.EventArgs e) {
            SimpleBrowser sb = new SimpleBrowser("http://www.docs.example/XmlDataBinding/SimpleObjectViewer.aspx");
            sb.Show();
        }

        private void menuAbout_Click(object sender, System.EventArgs e) {
            MessageBox.Show(this, "Copyright © 2001-2018 IxlaVel Limited. All rights reserved", "Simple XML Data Binding Library Viewer");
        }

        /// <summary>
        /// Writes a generic type as C# source names it. List`1 of Int32 gives
        /// "System.Collections.Generic.List&lt;System.Int32&gt;", and nested type arguments are
        /// formatted recursively. Generic parameters give their bare name, and non-generic types
        /// give their full name.
        /// </summary>
        public static string GetFriendlyTypeName(Type type) {
            if (type.IsGenericParameter) {
                return type.Name;
            }

            if (!type.IsGenericType) {
                return type.FullName;
            }

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string name = type.Name;
            // The backtick starts the arity suffix, so "List`1" is cut to "List".
            int index = name.IndexOf("`");
            builder.AppendFormat("{0}.{1}", type.Namespace, name.Substring(0, index));
            builder.Append('<');
            bool first = true;
            foreach (Type arg in type.GetGenericArguments()) {
                if (!first) {
                    builder.Append(',');
                }

                builder.Append(GetFriendlyTypeName(arg));
                first = false;
            }

            builder.Append('>');
            return builder.ToString();
        }

        /// <summary>
        /// Returns newID if it is unused, otherwise newID followed by 1, 2 and so on: "book", then
        /// "book1", then "book2". The returned name is recorded so later calls skip it.
        /// </summary>
        private string MakeUniqueIdentifier(Hashtable usedIDS, string newID) {
            string nid = newID;
            int no = 1;
            while (usedIDS.ContainsKey(nid)) {
                nid = newID + no.ToString();
                no++;
            }

            usedIDS[nid] = "";
            return nid;
        }
    }
}
