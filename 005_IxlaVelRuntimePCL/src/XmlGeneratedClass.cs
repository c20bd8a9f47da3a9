/*
 * Maps generated classes to and from XML by reflecting once over each concrete type's property
 * attributes and then reusing that cached description for every read and write. The first call on
 * a type gathers its object settings, its attribute and element entries and any primitive value
 * entry into a static cache guarded by a lock. FromXml runs Init, reads attributes (including
 * nil), then matches child elements as a sequence, a choice or an all-group, passing the current
 * child by ref so that each step consumes what it matched. ToXml mirrors this order: start tag,
 * attributes, then children or nil, primitive text, persisted unknown elements and end tag. Pseudo
 * elements write no tags of their own.
 */
namespace IxlaVel.Runtime.PCL
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Reflection;
    using System.ComponentModel;

    using IxlaVel.Runtime.PCL;

    /// <summary>
    /// A base class from which all generated XML classes are derived.
    /// This class provides XML serialization\deserialization and validation functionality.
    /// </summary>
    public abstract class XmlGeneratedClass : XmlObjectBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Reflection data for one concrete type, built once by LoadPropertyData and then only
        /// read; the lists keep the order in which properties and their attributes were enumerated,
        /// and callers index into them by that position.
        /// </summary>
        private class ClassInfo
        {
            /// <summary>
            /// Object-level settings read from the type's own XmlObjectInfoAttribute: element name
            /// and namespace, element type, group type and how the primitive value is output.
            /// </summary>
            internal XmlObjectInfoAttribute ObjectInfo = null;

            internal List<AttributeInfoAttribute> AttributeInfoList = new List<AttributeInfoAttribute>();

            internal List<ElementInfoAttribute> ElementInfoList = new List<ElementInfoAttribute>();

            /// <summary>
            /// Stays null when the type has no matching Text or PrimitiveValue property, in which
            /// case ToXml and FromXml neither write nor read a text value.
            /// </summary>
            internal PrimitiveValueInfoAttribute PrimitiveValueInfo = null;
        }

        /// <summary>
        /// Shared by every derived class and keyed by runtime type, so each concrete generated
        /// class is reflected over once; every lookup and the load itself happen inside a lock on
        /// this dictionary.
        /// </summary>
        private static Dictionary<Type, ClassInfo> _classInfoByType = new Dictionary<Type, ClassInfo>();

        /// <summary>
        /// Gets a list of <see cref="Attribute">Attributes</see> read from the XML but that have no corresponding XmlAttributeMappingAttribute.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If during the deserialization process an Xml Attribute is encountered and its either unknown, or no mapping has been defined,
        /// the attribute is included within this list.
        /// </para>
        /// <para>
        /// By default any unknown attributes are ignored, to persist and write out unknown Attributes enable the 
        /// <see cref="SerializationContext.PersistUnknownAttributes">SerializationContext.PersistUnknownAttributes</see> setting.
        /// </para>
        /// </remarks>
        public List<Attribute> UnknownAttributes
        {
            get
            {
                // Created on first access so that instances with no unknown content carry no list;
                // the serializer reads the backing field directly so it does not create a list
                // just to find it empty.
                if (_unknownAttributes == null)
                {
                    _unknownAttributes = new List<Attribute>();
                }
                return _unknownAttributes;
            }
        }
        private List<Attribute> _unknownAttributes = null;

        /// <summary>
        /// Gets a list of <see cref="Element">Elements</see> read from the XML but that have no corresponding XmlElementClassMappingAttribute.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If during the deserialization process an Xml Element is encountered and its either unknown, or no mapping has been defined,
        /// the element is included within this list.
        /// </para>
        /// <para>
        /// By default any unknown Elements are ignored, to persist and write out unknown Elements enable the 
        /// <see cref="SerializationContext.PersistUnknownElements">SerializationContext.PersistUnknownElements</see> setting.
        /// </para>
        /// </remarks>
        public List<Element> UnknownElements
        {
            get
            {
                // Lazily created like UnknownAttributes; ToXml checks the field, not this
                // property, before writing persisted elements.
                if (_unknownElements == null)
                {
                    _unknownElements = new List<Element>();
                }
                return _unknownElements;
            }
        }
        private List<Element> _unknownElements = null;

        /// <summary>
        /// Occurs when a dependency property for the class occurs.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies any class bound to a property the UI uses.
        /// </summary>
        /// <param name="info">The name of the property in the UI.</param>
        protected void NotifyPropertyChanged(string info)
        {
            // With no handler attached nothing is raised; passing the changed property's name lets
            // bound listeners refresh just that value.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        protected XmlGeneratedClass() : base()
        {
        }

        /// <summary>
        /// This is called when each class is initialized. You should set defaults for any values
        /// that are required here.
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// Returns the cached description for the runtime type, loading it on first use; lookup and
        /// load run under the same lock, so a second thread waits instead of reflecting over the
        /// type again.
        /// </summary>
        private ClassInfo GetClassInfo()
        {
            lock (_classInfoByType)
            {
                ClassInfo classInfo = null;
                if (!_classInfoByType.TryGetValue(GetType(), out classInfo))
                {
                    classInfo = LoadPropertyData();
                }
                return classInfo;
            }
        }
        /// <summary>
        /// Same lookup as GetClassInfo but returns the attribute entries; the list is used after
        /// the lock is released, so callers only read it, and its positions match
        /// attributeReadFlags and the CheckAttributeRestriction indices.
        /// </summary>
        private List<AttributeInfoAttribute> GetAttributeInfoList()
        {
            lock (_classInfoByType)
            {
                ClassInfo classInfo = null;
                if (!_classInfoByType.TryGetValue(GetType(), out classInfo))
                {
                    classInfo = LoadPropertyData();
                }
                return classInfo.AttributeInfoList;
            }
        }

        /// <summary>
        /// Element counterpart of GetAttributeInfoList; positions in this list are the indices used
        /// by CheckElementRestriction and by the found flags in ProcessElementAllFromXml.
        /// </summary>
        private List<ElementInfoAttribute> GetElementInfoList()
        {
            lock (_classInfoByType)
            {
                ClassInfo classInfo = null;
                if (!_classInfoByType.TryGetValue(GetType(), out classInfo))
                {
                    classInfo = LoadPropertyData();
                }
                return classInfo.ElementInfoList;
            }
        }

        private ClassInfo LoadPropertyData()
        {
            ClassInfo classInfo = new ClassInfo();
            Type thisType = GetType();
            // Registered before it is filled; other threads cannot see the partly built entry
            // because every caller holds the dictionary lock for the whole load.
            _classInfoByType.Add(thisType, classInfo);

            // Inherit is false, so the XmlObjectInfoAttribute must be declared on the concrete
            // class itself; a type without one makes the [0] index throw.
            classInfo.ObjectInfo = (XmlObjectInfoAttribute)thisType.GetCustomAttributes(typeof(XmlObjectInfoAttribute), false)[0];

            // Only public instance properties are examined; their enumeration order becomes the
            // order of the element and attribute lists, and so the order in which sequences are
            // written and matched.
            foreach (PropertyInfo prop in thisType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Picks the primitive property by output mode: the property named Text when
                // OutputPrimitiveClassAsTextProperty is set, otherwise the one named
                // PrimitiveValue; the other of the two is treated as an ordinary property in the
                // else branch.
                if ((classInfo.ObjectInfo.OutputPrimitiveClassAsTextProperty && prop.Name == "Text") ||
                    (!classInfo.ObjectInfo.OutputPrimitiveClassAsTextProperty && prop.Name == "PrimitiveValue"))
                {
                    foreach (object attr in prop.GetCustomAttributes(false))
                    {
                        if (attr is PrimitiveValueInfoAttribute)
                        {
                            classInfo.PrimitiveValueInfo = (PrimitiveValueInfoAttribute)attr;
                            classInfo.PrimitiveValueInfo.PrimitiveValuePropInfo = prop;
                        }
                    }
                    // A Text property may go unannotated and gets a default
                    // PrimitiveValueInfoAttribute, whereas a PrimitiveValue property without one
                    // stops the load with an exception.
                    if (classInfo.PrimitiveValueInfo == null)
                    {
                        if (prop.Name == "Text")
                        {
                            classInfo.PrimitiveValueInfo = new PrimitiveValueInfoAttribute();
                            classInfo.PrimitiveValueInfo.PrimitiveValuePropInfo = prop;
                        }
                        else
                        {
                            throw new Exception("Failed to find PrimitiveValueInfoAttribute.");
                        }
                    }
                }
                else
                {
                    // A property may carry several mapping attributes and each becomes its own
                    // entry; SetPropInfo binds the entry to this type and property before it is
                    // cached.
                    foreach (object attr in prop.GetCustomAttributes(false))
                    {
                        if (attr is ElementInfoAttribute)
                        {
                            ElementInfoAttribute eia = (ElementInfoAttribute)attr;
                            eia.SetPropInfo(thisType, prop);
                            classInfo.ElementInfoList.Add(eia);
                        }
                        else if (attr is AttributeInfoAttribute)
                        {
                            AttributeInfoAttribute aia = (AttributeInfoAttribute)attr;
                            aia.SetPropInfo(thisType, prop);
                            classInfo.AttributeInfoList.Add(aia);
                        }
                    }
                }
            }
            return classInfo;
        }

        protected internal override void AttributesToXml(XmlWriter xmlOut, SerializationContext context)
        {
            if (context.WriteTypeAttribute)
            {
                XmlObjectInfoAttribute moi = GetClassInfo().ObjectInfo;
                // A type attribute is written only when the class takes part in derivation and is
                // being written under an element name other than its own; for example, a class
                // declared as Circle written in a Shape slot gets a type attribute naming Circle.
                if (moi.HasBaseClasses && _elementName != moi.ElementName)
                {
                    xmlOut.WriteAttributeType(moi.ElementNamespace, moi.ElementName, Conversions.ConversionType.type_string);
                }
            }

            // Mapped, pseudo-child and persisted unknown attributes follow any type attribute, and
            // all come before child content.
            ProcessAttributesToXml(context, xmlOut);
        }

        protected internal override void ToXml(XmlWriter xmlOut, bool bRootElement, string namespaceUri, SerializationContext context, bool isOptionalChoice)
        {
            try
            {
                ClassInfo classInfo = GetClassInfo();
                XmlObjectInfoAttribute mia = classInfo.ObjectInfo;
                // Only real elements get a start tag, root setup and attributes; a pseudo element
                // writes its content straight into the parent's element.
                if (mia.ElementType == XmlElementType.Element)
                {
                    if (bRootElement)
                    {
                        // Processing instructions, namespace aliases and the default namespace are
                        // applied to the writer before the root start tag is written, ahead of
                        // anything that uses them.
                        foreach (var pi in context.ProcessingInstructions)
                        {
                            xmlOut.WritePI(pi);
                        }
                        foreach (var na in context.NamespaceAliases)
                        {
                            xmlOut.AddNamespace(na.Key, na.Value);
                        }
                        // An empty default namespace URI is treated like null and leaves the
                        // writer's default unchanged.
                        if (context.DefaultNamespaceURI != null && context.DefaultNamespaceURI != "")
                        {
                            xmlOut.DefaultNamespace = context.DefaultNamespaceURI;
                        }
                        xmlOut.WriteDefaultNamespaceEvenIfBlank = context.WriteDefaultNamespaceEvenIfBlank;
                    }

                    xmlOut.WriteStartElement(_elementName, namespaceUri);

                    if (bRootElement)
                    {
                        // Write out the any root attributes. 
                        // It's a little bit of a hack, but it only occurs at the root, and without the hack would be
                        // more effort than its worth -- it uses the hack that the runtime library serializes pseudo
                        // elements that actually contain XmlAttributes, so can read and write their contained attributes out (without
                        // show a start or end tag).
                        ToXml(context.AdditionalRootAttributes, xmlOut, false, namespaceUri, context, isOptionalChoice);
                    }
                    AttributesToXml(xmlOut, context);

                    // The inline schema is written only at the root, after its attributes.
                    if (bRootElement && context.InLineSchema != null && context.InLineSchema != "")
                    {
                        xmlOut.WriteInlineSchema(context.InLineSchema);
                    }
                }

                // Nil state comes from the instance itself, set during FromXml or by the caller; a
                // nil object writes only the nil attribute and none of its children or primitive
                // value.
                INillable nillableClass = this as INillable;
                bool nillable = false;
                if (nillableClass != null)
                {
                    nillable = nillableClass.IsNil;
                }

                if (nillable)
                {
                    xmlOut.WriteAttributeNil();
                }
                else
                {
                    switch (mia.ElementGroupType)
                    {
                        case XmlElementGroupType.Sequence:
                            ProcessElementSeqToXml(context, xmlOut);
                            break;
                        case XmlElementGroupType.Choice:
                            ProcessElementChoiceToXml(context, xmlOut, isOptionalChoice);
                            break;
                        case XmlElementGroupType.All:
                            ProcessElementAllToXml(context, xmlOut);
                            break;
                        default:
                            // Any group type other than the three handled aborts the write, and
                            // the catch below wraps the exception with the element name.
                            throw new Exception("Unknown Group Type " + mia.ElementGroupType.ToString());
                    }

                    if (classInfo.PrimitiveValueInfo != null)
                    {
                        // For the text property get or PrimitiveValue (which is set by customer to be
                        // text if desired, or a another underlying value of any type
                        classInfo.PrimitiveValueInfo.ToXml(mia.OutputPrimitiveClassAsTextProperty, this, xmlOut);
                    }
                }

                // Persisted unknown elements come after the mapped content, even for a nil object,
                // and only when the context asks for them and some were kept.
                if (context.PersistUnknownElements && _unknownElements != null)
                {
                    foreach (Element element in _unknownElements)
                    {
                        element.ToXml(xmlOut, false, element.Namespace, context, false);
                    }
                }

                if (mia.ElementType == XmlElementType.Element)
                {
                    xmlOut.WriteEndElement();
                }
            }
            catch (Exception e)
            {
                // Every failure, including one already wrapped by a nested element, is wrapped
                // again here, so the chain of inner exceptions runs from this element down to the
                // one that failed.
                throw new LtValidationException("Failed to convert the element [" + this._elementName + "] to XML", null, e);
            }
        }

        /// <summary>
        /// Initialize and read the contents of this class from the XML
        /// </summary>
        /// <param name="xmlParent">The parent XML element.</param>
        /// <param name="xmlChild">The current XML child element being deserialized.</param>
        /// <param name="context">The current serialization context.</param>
        /// <param name="isOptionalChoice">Is theis an optional choice (we only need to know this to throw a better exception)</param>
        /// <returns>The next XML element to process.</returns>
        protected internal override XElement FromXml(XElement xmlParent, XElement xmlChild, SerializationContext context, bool isOptionalChoice)
        {
            try
            {
                // Init runs first so defaults are in place; anything absent from the XML keeps
                // them, and values read below overwrite them.
                this.Init();

                ClassInfo classInfo = GetClassInfo();
                XmlObjectInfoAttribute moi = classInfo.ObjectInfo;

                if (moi.ElementType == XmlElementType.Element)
                {
                    // Remembers the name actually used in the document, which AttributesToXml
                    // later compares with the declared name when it decides on a type attribute.
                    _elementName = xmlParent.Name.LocalName;
                }

                // Attributes must be read before the nil check below, because reading the nil
                // attribute is what sets IsNil.
                this.ProcessAttributesFromXml(context, xmlParent, moi.FromXmlFailIfAttributeUnknown);

                INillable nillableClass = this as INillable;
                bool nillable = false;
                if (nillableClass != null)
                {
                    nillable = nillableClass.IsNil;
                }

                // A nil element skips both its child elements and its text content.
                if (!nillable)
                {
                    switch (moi.ElementGroupType)
                    {
                        case XmlElementGroupType.Sequence:
                            ProcessElementSeqFromXml(context, xmlParent, ref xmlChild, moi.ElementType);
                            break;
                        case XmlElementGroupType.Choice:
                            ProcessElementChoiceFromXml(context, xmlParent, ref xmlChild, moi.ElementType, isOptionalChoice);
                            break;
                        case XmlElementGroupType.All:
                            ProcessElementAllFromXml(context, xmlParent, ref xmlChild, moi.ElementType);
                            break;
                        default:
                            throw new Exception("Unknown Group Type " + moi.ElementGroupType.ToString());
                    }

                    // The element text is read after the children have been matched and is handed
                    // to the primitive entry.
                    if (classInfo.PrimitiveValueInfo != null)
                    {
                        classInfo.PrimitiveValueInfo.FromXml(moi.OutputPrimitiveClassAsTextProperty, this, GetElementText(xmlParent, context));
                    }
                }
            }
            catch (LtException e)
            {
                // An LtException that already carries a path came from deeper in the tree and is
                // rethrown, keeping the innermost location; one without a path is wrapped with
                // this element's XPath.
                if (e.Path == null || e.Path.Length == 0)
                {
                    throw new LtValidationException("Failed to process the element.", xmlParent.GetXPath(), e);
                }
                else
                {
                    throw e;
                }
            }
            catch (Exception e)
            {
                throw new LtValidationException("Failed to process the element.", xmlParent.GetXPath(), e);
            }

            // Returns the child reached after matching, and the caller continues from there.
            return xmlChild;
        }

        protected void ProcessAttributesFromXml(SerializationContext context, XElement xmlParent, bool errorIfAttributeNotMatched)
        {
            var aiList = GetAttributeInfoList();
            // One flag per attribute entry, set when that entry consumed an XML attribute, so each
            // entry's Validate call learns whether its attribute was present.
            bool[] attributeReadFlags = new bool[aiList.Count];
            foreach (XAttribute xmlAttribute in xmlParent.Attributes())
            {
                bool matched = false;
                // Namespace declaration attributes are recognised first so they never reach the
                // mapping entries or the unknown-attribute report.
                if (XmlObjectHelper.IsNamespaceAttribute(xmlAttribute, context))
                {// We can safely ignore any namespace defs
                }
                else if (XmlObjectHelper.IsNilAttribute(xmlAttribute, context))
                {// Check its not a nullable class
                    INillable nillableClass = this as INillable;
                    if (nillableClass != null)
                    {
                        bool nillableValue = false;
                        // The nil value accepts true or false in any letter case, and also 1 or 0;
                        // anything else is rejected with the attribute's XPath.
                        if (xmlAttribute.Value.ToLower() == "true" || xmlAttribute.Value == "1")
                        {
                            nillableValue = true;
                        }
                        else if (xmlAttribute.Value.ToLower() == "false" || xmlAttribute.Value == "0")
                        {
                            nillableValue = false;
                        }
                        else
                        {
                            throw new LtValidationException("Unexpected Value [" + xmlAttribute.Value + "] for 'nil' Attribute found.", xmlAttribute.GetXPath());
                        }
                        nillableClass.IsNil = nillableValue;
                    }
                    else
                    {
                        // A nil attribute on a class that does not implement INillable is always
                        // an error, whatever the unknown-attribute settings say.
                        throw new LtValidationException("Invalid use of 'nil' attribute in non-nillable element.", xmlParent.GetXPath());
                    }
                }
                else
                {
                    int attributeIndex = 0;
                    // Entries are tried in list order and the first that accepts the attribute
                    // wins; later entries are not consulted.
                    foreach (AttributeInfoAttribute aia in aiList)
                    {
                        matched = aia.AttributeFromXml(context, this, xmlAttribute);
                        if (matched)
                        {// A match has been made
                            attributeReadFlags[attributeIndex] = true;
                            break;
                        }
                        attributeIndex++;
                    }
                    // Unmatched attributes are reported only when the class asks for it; otherwise
                    // they are dropped and not persisted, whatever PersistUnknownAttributes says.
                    if (!matched && errorIfAttributeNotMatched)
                    {
                        SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                            SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownAttribute,
                            GetElementName(), xmlAttribute.Name.LocalName, context.IgnoreUnknownAttributes);
                        // The args are built with context.IgnoreUnknownAttributes, and the
                        // handler's verdict is read back from IgnoreError after the event.
                        context.FireSerializationError(this, ea);
                        if (!ea.IgnoreError)
                        {
                            throw new LtValidationException("Unexpected Attribute found.", xmlAttribute.GetXPath());
                        }
                        else
                        {
                            if (context.PersistUnknownAttributes)
                            {
                                UnknownAttributes.Add(new Attribute(xmlAttribute.Name.LocalName,
                                    xmlAttribute.Value, xmlAttribute.Name.NamespaceName));
                            }
                        }
                    }
                }
            }
            // Every entry is validated, matched or not, once all XML attributes have been seen.
            int attrIndex = 0;
            foreach (AttributeInfoAttribute aia in aiList)
            {
                aia.Validate(context, attributeReadFlags[attrIndex]);
                attrIndex++;
            }
        }

        protected void ProcessAttributesToXml(SerializationContext context, XmlWriter xmlOut)
        {
            foreach (AttributeInfoAttribute aia in GetAttributeInfoList())
            {
                aia.AttributeToXml(context, this, xmlOut);
            }
            // Element entries may also write attributes, which is how pseudo elements that hold
            // XML attributes appear on the parent element.
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                eia.PseudoChildAttributeToXml(context, this, xmlOut);
            }
            // Unknown attributes are written last, only when persistence is on and some were kept.
            if (context.PersistUnknownAttributes && _unknownAttributes != null)
            {
                foreach (Attribute attr in _unknownAttributes)
                {
                    attr.ToXml(xmlOut, false, attr.Namespace, context, false);
                }
            }
        }

        protected bool ProcessElementChoiceFromXml(SerializationContext context, XElement xmlParent, ref XElement xmlChild, XmlElementType parentClassElementType, bool isOptionalChoice)
        {
            bool found = false;
            // Kept so that the unknown-element report and the pseudo-element restore below refer
            // to where matching began.
            XElement xmlInitialChild = xmlChild;

            List<ElementInfoAttribute> eiaList = GetElementInfoList();
            // For a real element, each unmatched child is reported and, if ignored, optionally
            // persisted and skipped before all entries are retried on the next sibling; a pseudo
            // element makes a single pass and leaves unmatched children to its parent.
            do
            {
                foreach (ElementInfoAttribute eia in eiaList)
                {
                    found = eia.ElementFromXml(context, this, xmlParent, ref xmlChild, Namespace, parentClassElementType);
                    if (found)
                    {
                        break;
                    }
                }
                if (xmlChild != null && !found && parentClassElementType == XmlElementType.Element)
                {
                    SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                            SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                            xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                    context.FireSerializationError(this, ea);
                    // Not ignoring the error ends the search but does not throw here; the
                    // missing-choice and leftover checks below decide the outcome.
                    if (!ea.IgnoreError)
                    {
                        break;
                    }
                    else
                    {
                        if (context.PersistUnknownElements)
                        {
                            UnknownElements.Add(new Element(xmlChild));
                        }
                        xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                    }
                }
            } while (!found && xmlChild != null && parentClassElementType == XmlElementType.Element);

            // An optional choice counts as satisfied even when nothing matched, which skips the
            // missing-choice handling.
            found |= isOptionalChoice;

            if (!found)
            {
                SerializationContext.SerializationErrorEventArgs ea = null;
                if (xmlInitialChild != null)
                {
                    ea = new SerializationContext.SerializationErrorEventArgs(
                                SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                                xmlInitialChild.Name.LocalName, context.IgnoreUnknownElements);
                    context.FireSerializationError(this, ea);
                    // For a pseudo element whose unknown child is ignored, the position goes back
                    // to where it started so the parent can try that child.
                    if (parentClassElementType == XmlElementType.PseudoElement && ea.IgnoreError)
                    {
                        xmlChild = xmlInitialChild;
                    }
                }

                // We must check that each element held within the group is not optional - if so
                // no choice will throw an exception
                if (parentClassElementType == XmlElementType.Element)
                {
                    // An empty choice is accepted without error when any alternative is optional
                    // or is a collection that allows zero items.
                    if (!DoesElementContainOptionalElements())
                    {
                        ea = new SerializationContext.SerializationErrorEventArgs(
                            SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingChoice,
                            xmlParent.Name.LocalName, context.IgnoreMissingChoice);
                        context.FireSerializationError(this, ea);
                        if (!ea.IgnoreError)
                        {
                            throw new LtValidationException("No child elements within the element [" + xmlParent.Name.LocalName +
                                "] were populated. The element represents a choice, so one and only one element should be populated. " +
                                "The element contained no suitable child elements",
                                xmlParent.GetXPath());
                        }
                    }
                }
            }

            // Example: with children a then z, where a matches, found is true but z remains, so z
            // is reported and, unless the error is ignored, the parse fails.
            if (parentClassElementType == XmlElementType.Element && xmlChild != null)
            {
                SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                     SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                     xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                context.FireSerializationError(this, ea);
                if (!ea.IgnoreError)
                {
                    throw new LtValidationException("Failed read all the elements held within the element [" + xmlParent.Name.LocalName +
                    "]. The unexpected element [" + xmlChild.Name.LocalName + "] remains unprocessed",
                         xmlParent.GetXPath());
                }
            }
            return found;
        }

        protected void ProcessElementChoiceToXml(SerializationContext context, XmlWriter xmlOut, bool isOptionalChoice)
        {
            bool elementOut = false;
            // Entries are tried in list order and writing stops at the first one that outputs
            // something, so at most one alternative is written even if several are set.
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                elementOut = eia.ElementToXml(context, this, xmlOut);
                if (elementOut)
                {
                    break;
                }
            }
            // Writing nothing is an error only when no alternative is optional and the choice
            // itself is not optional; handlers can still waive it through IgnoreError.
            if (!elementOut && !DoesElementContainOptionalElements() && !isOptionalChoice)
            {
                SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                            SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingChoice,
                            GetElementName(), context.IgnoreMissingChoice);
                context.FireSerializationError(this, ea);
                if (!ea.IgnoreError)
                {
                    throw new LtValidationException("This element is a choice, and as such must have at least one (and only one) valid item, " +
                        "currently there are none set",
                        null);
                }
            }
        }

        /// <summary>
        /// Reads the contents of this class from the passed XML element data.
        /// </summary>
        /// <param name="context">The <see cref="SerializationContext">Serialization Context</see> to use when converting the XML to a classes data
        /// members.</param>
        protected bool ProcessElementAllFromXml(SerializationContext context, XElement xmlParent, ref XElement xmlChild, XmlElementType parentClassElementType)
        {
            // Restored if validation fails, so that the caller sees no children consumed.
            XElement orignalXmlChild = xmlChild;
            List<ElementInfoAttribute> eiaList = GetElementInfoList();

            // Flags run parallel to the element list; once an entry is flagged as matched it is
            // not tried again.
            bool[] elementFoundFlags = new bool[eiaList.Count];

            XElement xmlStart = null;
            int seqIndex = 0;
            // Passes repeat over the unmatched entries until the children run out or a pass
            // consumes nothing, so children may come in any order: with entries A and B and
            // children b, a, the first pass matches b through B, the second matches a through A,
            // and then no child remains.
            do
            {
                xmlStart = xmlChild;
                seqIndex = 0;
                foreach (ElementInfoAttribute eia in eiaList)
                {
                    if (!elementFoundFlags[seqIndex])
                    {
                        elementFoundFlags[seqIndex] = eia.ElementFromXml(context, this, xmlParent,
                            ref xmlChild, this.Namespace, parentClassElementType);
                    }
                    seqIndex++;
                }
            } while ((xmlChild != null) && (xmlStart != xmlChild));

            seqIndex = 0;
            foreach (ElementInfoAttribute eia in eiaList)
            {
                // The cast requires every element entry of an all-group class to be an
                // ElementInfoAllAttribute; any other entry type raises InvalidCastException, which
                // FromXml wraps.
                ElementInfoAllAttribute eiaA = (ElementInfoAllAttribute)(eia);
                // The last argument is true only for a real element, and a false result from any
                // entry abandons the whole group.
                if (!eiaA.Validate(context, this, elementFoundFlags[seqIndex], parentClassElementType == XmlElementType.Element))
                {
                    xmlChild = orignalXmlChild;
                    return false;
                }
                seqIndex++;
            }

            // This should only be the last element for a direcet derrivation descendent of XmlElement base
            if (parentClassElementType == XmlElementType.Element && xmlChild != null)
            {
                // Same leftover report as the other groups, but if it is ignored the child is
                // neither persisted nor skipped; it is returned to the caller as it is.
                SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                     SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                     xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                context.FireSerializationError(this, ea);
                if (!ea.IgnoreError)
                {
                    throw new LtValidationException("Failed read all the elements held within the element [" + xmlParent.Name.LocalName +
                    "]. The unexpected element [" + xmlChild.Name.LocalName + "] remains unprocessed",
                         xmlParent.GetXPath());
                }
            }
            return true;
        }

        /// <summary>
        /// Every entry is asked to write in list order; the free ordering of an all-group applies
        /// only when reading.
        /// </summary>
        protected void ProcessElementAllToXml(SerializationContext context, XmlWriter xmlOut)
        {
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                eia.ElementToXml(context, this, xmlOut);
            }
        }

        /// <summary>
        /// Reads the contents of this class from the passed XML element data.
        /// </summary>
        protected bool ProcessElementSeqFromXml(SerializationContext context, XElement xmlParent, ref XElement xmlChild, XmlElementType parentClassElementType)
        {
            // Kept so that a failed match can restore the position and leave the children for the
            // caller.
            XElement xmlStart = xmlChild;

            // Copied to an array so that entries can be addressed by index when the scan resumes.
            ElementInfoAttribute[] eiaA = GetElementInfoList().ToArray();
            ElementInfoAttribute eia = null;
            // Index where the next scan starts; after a full scan it holds the last entry's index,
            // so after a leftover child is skipped the last entry is tried again before the
            // leftover check.
            int firstOptionalIndex = 0;

            do
            {
                for (int index = firstOptionalIndex; index < eiaA.Length; index++)
                {
                    eia = eiaA[index];
                    // An entry that fails to match is retried on the next sibling for as long as
                    // the unknown-element error is ignored, so unknown children inside the
                    // sequence are skipped: entries A and B with children a, x, b match a, skip x,
                    // then match b.
                    while (!eia.ElementFromXml(context, this, xmlParent, ref xmlChild, this.Namespace, parentClassElementType))
                    {
                        bool ignore = false;
                        // With no child left nothing is reported and ignore stays false, so the
                        // sequence fails and restores the start position.
                        if (xmlChild != null)
                        {
                            SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                                SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                                xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                            context.FireSerializationError(this, ea);
                            ignore = ea.IgnoreError;
                        }
                        if (ignore)
                        {
                            if (context.PersistUnknownElements)
                            {
                                UnknownElements.Add(new Element(xmlChild));
                            }
                            xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                        }
                        else
                        {
                            xmlChild = xmlStart;
                            return false;
                        }
                    }
                    // Records the last entry that matched as the place where a later pass resumes.
                    firstOptionalIndex = index;
                }
                // Ensure we haven't thrown away any elements
                // This should only be the last element for a direcet derrivation descendent of XmlElement base
                if (parentClassElementType == XmlElementType.Element && xmlChild != null)
                {
                    SerializationContext.SerializationErrorEventArgs ea = new SerializationContext.SerializationErrorEventArgs(
                         SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                         xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                    context.FireSerializationError(this, ea);
                    if (!ea.IgnoreError)
                    {
                        throw new LtValidationException("Failed read all the elements held within the element [" + xmlParent.Name.LocalName +
                        "]. The unexpected element [" + xmlChild.Name.LocalName + "] remains unprocessed",
                             xmlParent.GetXPath());

                    }
                    // Reached only when the leftover error was ignored: the child is kept if
                    // persistence is on, then skipped, and the outer loop scans again.
                    if (context.PersistUnknownElements)
                    {
                        UnknownElements.Add(new Element(xmlChild));
                    }
                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                }
                else
                {
                    // We're outta here!
                    break;
                }
            } while (xmlChild != null);

            return true;

        }

        /// <summary>
        /// Entries write in list order, which is the sequence order taken from property
        /// enumeration.
        /// </summary>
        protected void ProcessElementSeqToXml(SerializationContext context, XmlWriter xmlOut)
        {
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                eia.ElementToXml(context, this, xmlOut);
            }
        }

        /// <summary>
        /// True when any element entry's name and namespace match the child; a null child never
        /// matches.
        /// </summary>
        private bool IsElementInList(SerializationContext context, XElement xmlChild)
        {
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                if (xmlChild != null && DoesElementNameMatch(context, xmlChild, eia.ElementName, eia.ElementNamespace))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Decides whether an empty choice is allowed: true as soon as any entry is an optional
        /// choice attribute, or a choice collection whose current collection has MinOccurs 0.
        /// </summary>
        private bool DoesElementContainOptionalElements()
        {
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                // Types are compared exactly, so a subclass of one of these attribute types is not
                // recognised as optional.
                if (eia.GetType().Equals(typeof(ElementInfoChoicePrimColAttribute)) ||
                    eia.GetType().Equals(typeof(ElementInfoChoiceClsColAttribute)) ||
                    eia.GetType().Equals(typeof(ElementInfoChoiceAbsClsColAttribute)) ||
                    eia.GetType().Equals(typeof(ElementInfoChoiceEnumColAttribute)) ||
                    eia.GetType().Equals(typeof(ElementInfoChoiceUntpdColAttribute)))
                {
                    // Reads the collection through the property getter on this instance, so
                    // MinOccurs comes from the live collection object; a null collection makes the
                    // MinOccurs read throw.
                    XmlCollectionBase col = (XmlCollectionBase)(eia.InvokePropertyGet(this));
                    if (col.MinOccurs == 0)
                    {
                        return true;
                    }
                }
                else if (eia.GetType().Equals(typeof(ElementInfoChoicePrimOptAttribute)) || eia.GetType().Equals(typeof(ElementInfoChoiceClsOptAttribute)) ||
                    eia.GetType().Equals(typeof(ElementInfoChoiceAbsClsOptAttribute)) || eia.GetType().Equals(typeof(ElementInfoChoiceEnumOptAttribute)) ||
                     eia.GetType().Equals(typeof(ElementInfoChoiceUntpdOptAttribute)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the classes primtive value matches the restriction
        /// </summary>
        /// <param name="value">The proposed value</param>
        protected void CheckPrimitiveRestriction(Object value)
        {
            // Needs a primitive value entry; on a class without a Text or PrimitiveValue mapping,
            // PrimitiveValueInfo is null and this throws NullReferenceException.
            GetClassInfo().PrimitiveValueInfo.CheckRestriction(value);
        }

        /// <summary>
        /// Checks if the attribute values match any restriction
        /// </summary>
        /// <param name="index">The index of the attribute</param>
        /// <param name="value">Its proposed value</param>
        protected void CheckAttributeRestriction(int index, Object value)
        {
            ((AttributeInfoPrimitiveAttribute)GetAttributeInfoList()[index]).CheckRestriction(value);
        }

        /// <summary>
        /// Checks if a elements values match its restrictions
        /// </summary>
        /// <param name="index">The index of the element</param>
        /// <param name="value">The proposed value of its primitive value</param>
        protected void CheckElementRestriction(int index, Object value)
        {
            // The index is the entry's position in the cached element list, which follows property
            // enumeration order.
            GetElementInfoList()[index].CheckRestriction(value);
        }

        /// <summary>
        /// Gets a reference to the restrictions that have applied to a class attribute
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns>The restrictions</returns>
        public PrimitiveRestrictions AttributeRestrictions(string attributeName)
        {
            // Linear search by exact, case-sensitive name; the first entry with that name decides
            // the result.
            foreach (AttributeInfoAttribute aia in GetAttributeInfoList())
            {
                if (aia._attributeName == attributeName)
                {
                    // Only primitive attributes carry restrictions; a matched non-primitive
                    // attribute yields null, while a name that matches no entry throws.
                    if (aia is AttributeInfoPrimitiveAttribute)
                    {
                        return ((AttributeInfoPrimitiveAttribute)aia).Restrictions;
                    }
                    return null;
                }
            }
            throw new LtInvalidValueException("Attribute [" + attributeName + "] not found");
        }

        /// <summary>
        /// Gets a reference to the restrictions that have applied to a class element
        /// </summary>
        /// <param name="elementName"></param>
        /// <returns>The restrictions</returns>
        public PrimitiveRestrictions ElementRestrictions(string elementName)
        {
            // Matches on element name only and ignores namespace, so the first entry with that
            // local name wins.
            foreach (ElementInfoAttribute eia in GetElementInfoList())
            {
                if (eia.ElementName == elementName)
                {
                    // Non-primitive elements have no restrictions and return null.
                    if (eia.IsPrimitive)
                    {
                        return eia.Restrictions;
                    }
                    return null;
                }
            }
            throw new LtInvalidValueException("Element [" + elementName + "] not found");
        }
    }
}
