/*
 * Defines the objects stored in each tree node's Tag, one kind each for an object property, an
 * object item in a list, a collection property, a value property and a value item. A property kind
 * holds its owner and PropertyInfo, and an item kind holds its list and index. Each kind reads its
 * value live for the label, the XML pane and code generation, and it switches on the context menu
 * items that fit it. Because item kinds address their value by position, the viewer rebuilds a
 * collection's nodes whenever the list's length changes.
 */
namespace IxlaVel.Viewer.Standard20 {
    using IxlaVel.Runtime.Standard20;
    using System;
    using System.Reflection;

    public partial class SimpleViewer : System.Windows.Forms.Form {
        /// <summary>
        /// Every tree node except the root carries one of these in its Tag.
        /// </summary>
        internal abstract class TreeNodeData {
            /// <summary>
            /// Called after the mouse handler has disabled every edit item; each kind enables only
            /// the items it supports.
            /// </summary>
            public abstract void SetupContextMenus(SimpleViewer sv);

            public abstract bool IsInCollection { get; }

            /// <summary>
            /// Re-read from the object graph on every access, never stored.
            /// </summary>
            public abstract object ObjectData { get; }

            public abstract Type ObjectType { get; }

            /// <summary>
            /// The depth is one less than the node's tree depth and sets the label's name column
            /// width.
            /// </summary>
            public abstract string GetDisplayText(int depth);

            /// <summary>
            /// Returns zero or more lines of C#, each ending in CRLF, written against the given
            /// object path.
            /// </summary>
            public abstract string GetCode(string parentObjName);
        }

        /// <summary>
        /// Tag for a property whose value is a data object that is not a collection.
        /// </summary>
        internal class TreeNodeDataClass : TreeNodeData {
            public XmlObjectInterface ObjParent;

            public PropertyInfo PropInfo;

            public TreeNodeDataClass(XmlObjectInterface objParent, PropertyInfo propertyInfo) {
                ObjParent = objParent;
                PropInfo = propertyInfo;
            }

            public override void SetupContextMenus(SimpleViewer sv) {
                // A property that is already null offers no Set to NULL; Add Class is always
                // offered.
                sv.cmiClsNullItem.Enabled = (ObjectData != null);
                sv.cmiClsAddClass.Enabled = true;
            }

            public override bool IsInCollection {
                get { return false; }
            }

            public override object ObjectData {
                get { return PropInfo.GetValue(ObjParent, null); }
            }

            /// <summary>
            /// The type column is the declared type, a slash and the runtime type, for example
            /// "Address/UsAddress". A null value shows "-" and the value "null". A throwing getter
            /// shows the exception's type and message instead, unwrapped from the reflection
            /// wrapper when there is one.
            /// </summary>
            public override string GetDisplayText(int depth) {
                try {
                    object obj = PropInfo.GetValue(ObjParent, null);

                    if (obj == null) {
                        return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + "-", "null");
                    }

                    return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + obj.GetType().Name);
                } catch (Exception e) {
                    if (e is System.Reflection.TargetInvocationException) {
                        if (e.InnerException != null) {
                            return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + e.InnerException.GetType().Name, e.InnerException.Message);
                        }
                    }

                    return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + e.GetType().Name, e.Message);
                }
            }

            /// <summary>
            /// Writes the current value back to its own property to learn whether a setter exists
            /// and accepts it. Only when it does, a line "parent.Prop = new RuntimeType();" is
            /// produced. A null value, a missing setter or any exception gives an empty string.
            /// </summary>
            public override string GetCode(string parentObjName) {
                try {
                    bool fAlreadyCreated = false;

                    object val = PropInfo.GetValue(ObjParent, null);

                    if (val != null) {
                        try {
                            PropInfo.SetValue(ObjParent, val, null);
                            fAlreadyCreated = true;
                        } catch (Exception) {
                        }
                    }

                    if (fAlreadyCreated) {
                        // The runtime type is used, so a derived instance is recreated as that
                        // derived type.
                        return string.Format("{0}.{1} = new {2}();\r\n", parentObjName, PropInfo.Name, ObjectData.GetType().FullName);
                    }
                } catch (Exception) {
                }

                return "";
            }

            public override Type ObjectType {
                get { return this.PropInfo.PropertyType; }
            }
        }

        /// <summary>
        /// Tag for a data object held at a fixed position in a list. The index is not updated when
        /// the list changes, so the node must be rebuilt.
        /// </summary>
        internal class TreeNodeDataClassInCol : TreeNodeData {
            public int Index;

            public System.Collections.IList ObjParentCol;

            public TreeNodeDataClassInCol(int index, System.Collections.IList objParentCol) {
                Index = index;
                ObjParentCol = objParentCol;
            }

            public override void SetupContextMenus(SimpleViewer sv) {
                sv.cmiDeleteItem.Enabled = true;
            }

            public override bool IsInCollection {
                get { return true; }
            }

            public override Type ObjectType {
                // The item's runtime type; a null item throws.
                get { return this.ObjectData.GetType(); }
            }

            public override object ObjectData {
                get {
                    return ObjParentCol[Index];
                }
            }

            public override string GetDisplayText(int depth) {
                try {
                    object obj = ObjParentCol[Index];
                    // The type column is the collection's declared item type, a slash and the
                    // item's actual type, for example "Book/Book".
                    return SimpleViewer.FormatEntry(depth, "Item[" + Index + "]", SimpleViewer.GetTypeInCollection(ObjParentCol).Name + "/" + ((obj == null) ? "-" : obj.GetType().Name));
                } catch (Exception e) {
                    if (e is System.Reflection.TargetInvocationException) {
                        if (e.InnerException != null) {
                            return SimpleViewer.FormatEntry(depth, "Item[" + Index + "]", SimpleViewer.GetTypeInCollection(ObjParentCol).Name + "/" + e.InnerException.GetType().Name, e.InnerException.Message);
                        }
                    }

                    return SimpleViewer.FormatEntry(depth, "Item[" + Index + "]", SimpleViewer.GetTypeInCollection(ObjParentCol).Name + "/" + e.GetType().Name, e.Message);
                }
            }

            /// <summary>
            /// Code for these items is written by the viewer's CreateClassInColCode, which declares
            /// a local and adds it to the list.
            /// </summary>
            public override string GetCode(string parentObjName) {
                return "";
            }
        }

        /// <summary>
        /// Tag for a property that holds one of the runtime's collections.
        /// </summary>
        internal class TreeNodeDataCollection : TreeNodeData {
            public XmlObjectInterface ObjParent;

            public PropertyInfo PropInfo;

            public TreeNodeDataCollection(XmlObjectInterface objParent, PropertyInfo propertyInfo) {
                ObjParent = objParent;
                PropInfo = propertyInfo;
            }

            public override void SetupContextMenus(SimpleViewer sv) {
                sv.cmiInsertItem.Enabled = true;
            }

            public override bool IsInCollection {
                get { return false; }
            }

            public override object ObjectData {
                get { return PropInfo.GetValue(ObjParent, null); }
            }

            public override string GetDisplayText(int depth) {
                try {
                    XmlCollectionBase obj = (XmlCollectionBase)ObjectData;
                    // The value column shows the item count, such as "Count(3)". A null collection
                    // throws on Count, so its label shows that exception.
                    return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + ((obj == null) ? "-" : obj.GetType().Name), "Count(" + obj.Count + ")");
                } catch (Exception e) {
                    if (e is System.Reflection.TargetInvocationException) {
                        if (e.InnerException != null) {
                            return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + e.InnerException.GetType().Name, e.InnerException.Message);
                        }
                    }

                    return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + e.GetType().Name, e.Message);
                }
            }

            /// <summary>
            /// Code for collection items comes from the item nodes; the collection itself writes
            /// nothing.
            /// </summary>
            public override string GetCode(string parentObjName) {
                return "";
            }

            public override Type ObjectType {
                get { return this.PropInfo.PropertyType; }
            }
        }

        /// <summary>
        /// Tag for a property whose value is not a data object, such as a string, number, enum or
        /// date.
        /// </summary>
        internal class TreeNodeDataPrimitive : TreeNodeData {
            public XmlObjectInterface ObjParent;

            public PropertyInfo PropInfo;

            /// <summary>
            /// The optional IsValid companion; it is null when the owner has none.
            /// </summary>
            public PropertyInfo PropertyInfoIsValid;

            public TreeNodeDataPrimitive(XmlObjectInterface objParent, PropertyInfo propertyInfo, PropertyInfo propertyInfoIsValid) {
                ObjParent = objParent;
                PropInfo = propertyInfo;
                PropertyInfoIsValid = propertyInfoIsValid;
            }

            public override void SetupContextMenus(SimpleViewer sv) {
                try {
                    // Set to Null is offered only for a reference type that holds a value. A read
                    // that throws, such as one whose companion is false, leaves it off.
                    sv.cmiPrimSetNull.Enabled = (ObjectData != null) && this.ObjectType.IsClass;
                } catch (System.Exception) {
                    sv.cmiPrimSetNull.Enabled = false;
                }

                sv.cmiPrimEditValue.Enabled = true;
            }

            public override bool IsInCollection {
                get { return false; }
            }

            public override object ObjectData {
                get {
                    // A companion reading false makes the value unreadable here, so the validity
                    // pass colours the node red and the XML pane shows this message.
                    if ((PropertyInfoIsValid != null) && (!(bool)PropertyInfoIsValid.GetValue(ObjParent, null))) {
                        throw new Exception(PropertyInfoIsValid.Name + " = false");
                    }

                    return PropInfo.GetValue(ObjParent, null);
                }
            }

            public override string GetDisplayText(int depth) {
                try {
                    if ((PropertyInfoIsValid != null) && (!(bool)PropertyInfoIsValid.GetValue(ObjParent, null))) {
                        // An unset value shows "IsValidName = false" in the value column rather
                        // than the stale field.
                        return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + PropInfo.PropertyType.UnderlyingSystemType.Name, PropertyInfoIsValid.Name + " = false");
                    }

                    object val = PropInfo.GetValue(ObjParent, null);

                    return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + ((val == null) ? "-" : val.GetType().Name), (val == null) ? "null" : val.ToString());
                } catch (Exception e) {
                    if (e is System.Reflection.TargetInvocationException) {
                        if (e.InnerException != null) {
                            return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + e.InnerException.GetType().Name, e.InnerException.Message);
                        }
                    }

                    return SimpleViewer.FormatEntry(depth, PropInfo.Name, PropInfo.PropertyType.Name + "/" + e.GetType().Name, e.Message);
                }
            }

            /// <summary>
            /// Returns nothing for Namespace, for IsValid* properties, and when the companion reads
            /// false. Strings and chars are quoted and escaped, bools lowercased, integers written via
            /// ToString and floats in invariant form with an f suffix. Enums are written as
            /// Type.Member with '+' turned into '.'. Every other type becomes Type.Parse("text"). A
            /// null value throws inside the try and gives an empty string.
            /// </summary>
            public override string GetCode(string parentObjName) {
                try {
                    if (PropInfo.Name == "Namespace") {
                        return "";
                    }

                    // The length check keeps a property named exactly "IsValid" from being
                    // skipped.
                    if (PropInfo.Name.Length > 7) {
                        if (PropInfo.Name.Substring(0, 7) == "IsValid") {
                            return "";
                        }
                    }

                    if ((PropertyInfoIsValid != null) && (!(bool)PropertyInfoIsValid.GetValue(ObjParent, null))) {
                        return "";
                    }

                    object val = PropInfo.GetValue(ObjParent, null);

                    return parentObjName + "." + PropInfo.Name + " = " + GetCodeLiteral(PropInfo.PropertyType, val) + ";\r\n";
                } catch (Exception) {
                }

                return "";
            }

            /// <summary>
            /// The C# literal for a value of the given type, as GetCode writes it; a collection
            /// item's GetCode writes its items the same way.
            /// </summary>
            internal static string GetCodeLiteral(Type type, object val) {
                if (type.Equals(typeof(string))) {
                    return "\"" + EscapeCode(val.ToString(), '"') + "\"";
                }

                if (type.Equals(typeof(char))) {
                    return "'" + EscapeCode(val.ToString(), '\'') + "'";
                }

                if (type.Equals(typeof(System.Single))) {
                    // The "R" format round-trips the float, so 0.1f is written back as "0.1f".
                    return ((float)val).ToString("R", System.Globalization.CultureInfo.InvariantCulture) + "f";
                }

                if (type.Equals(typeof(bool))) {
                    // Boolean.ToString gives "True" or "False", which C# needs in lowercase.
                    return val.ToString().ToLower();
                }

                if (type.Equals(typeof(System.Int64)) || type.Equals(typeof(System.Int32)) || type.Equals(typeof(System.Int16)) ||
                    type.Equals(typeof(System.UInt64)) || type.Equals(typeof(System.UInt32)) || type.Equals(typeof(System.UInt16)) || type.Equals(typeof(System.Byte)) || type.Equals(typeof(System.SByte))) {
                    return val.ToString();
                }

                if (type.IsEnum) {
                    // Nested enum types print with '+', which is turned into '.'; Outer+Color
                    // holding Red gives "Ns.Outer.Color.Red".
                    return type.FullName.Replace("+", ".") + "." + val.ToString();
                }

                // Any remaining type, including double, is written as a Parse call on its own
                // text.
                return type.FullName.Replace("+", ".") + ".Parse(\"" + val.ToString() + "\")";
            }

            public override Type ObjectType {
                get { return this.PropInfo.PropertyType; }
            }

            /// <summary>
            /// Escapes text for a C# literal closed by quote: backslashes, the quote and control
            /// characters.
            /// </summary>
            private static string EscapeCode(string text, char quote) {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (char c in text) {
                    if (c == '\\' || c == quote) {
                        sb.Append('\\').Append(c);
                    } else if (c == '\n') {
                        sb.Append("\\n");
                    } else if (c == '\r') {
                        sb.Append("\\r");
                    } else if (c == '\t') {
                        sb.Append("\\t");
                    } else if (char.IsControl(c)) {
                        sb.AppendFormat("\\u{0:x4}", (int)c);
                    } else {
                        sb.Append(c);
                    }
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Tag for a value held at a fixed position in a list; as with object items, the index goes
        /// stale when the list changes.
        /// </summary>
        internal class TreeNodeDataPrimitiveInCol : TreeNodeData {
            public int Index;

            public System.Collections.IList ObjParentCol;

            public TreeNodeDataPrimitiveInCol(int index, System.Collections.IList objParentCol) {
                Index = index;
                ObjParentCol = objParentCol;
            }

            public override void SetupContextMenus(SimpleViewer sv) {
                // Value items can be edited or deleted, but they can't be set to null.
                sv.cmiPrimEditValue.Enabled = true;
                sv.cmiDeleteItem.Enabled = true;
            }

            public override bool IsInCollection {
                get { return true; }
            }

            public override object ObjectData {
                get { return ObjParentCol[Index]; }
            }

            public override string GetDisplayText(int depth) {
                try {
                    object obj = ObjParentCol[Index];

                    return SimpleViewer.FormatEntry(depth, "Item[" + Index + "]", SimpleViewer.GetTypeInCollection(ObjParentCol).Name + "/" + ((obj == null) ? "-" : obj.GetType().Name), (obj == null) ? "null" : obj.ToString());
                } catch (Exception e) {
                    if (e is System.Reflection.TargetInvocationException) {
                        if (e.InnerException != null) {
                            return SimpleViewer.FormatEntry(depth, "Item[" + Index + "]", SimpleViewer.GetTypeInCollection(ObjParentCol).Name + "/" + e.InnerException.GetType().Name, e.InnerException.Message);
                        }
                    }

                    return SimpleViewer.FormatEntry(depth, "Item[" + Index + "]", SimpleViewer.GetTypeInCollection(ObjParentCol).Name + "/" + e.GetType().Name, e.Message);
                }
            }

            public override Type ObjectType {
                // The runtime item type, so the literal is chosen by what is stored and not by the
                // collection's declared type.
                get { return this.ObjectData.GetType(); }
            }

            /// <summary>
            /// Adds the item to its collection, written as TreeNodeDataPrimitive writes a value. A
            /// null item throws inside the try and gives an empty string.
            /// </summary>
            public override string GetCode(string parentObjName) {
                try {
                    return parentObjName + ".Add(" + TreeNodeDataPrimitive.GetCodeLiteral(ObjectType, ObjectData) + ");\r\n";
                } catch (Exception) {
                }

                return "";
            }
        }
    }
}
