/*
 * Defines the member attributes for properties of generated XML classes that sit inside a choice.
 * Each subclass pairs one kind of content (primitive, enum, class, factory-built class, untyped
 * element, or a collection of these) with ElementToXml and ElementFromXml overrides that write and
 * read it. Reading works on a shared cursor: xmlChild is passed by ref, and an override returns
 * true once it has read content, while false leaves xmlChild where it was. Writing defers to base
 * helpers such as ElementToXmlPrim, ElementToXmlCls and ElementToXmlCol. PseudoChildAttributeToXml
 * lets pseudo-element members put their attributes on the parent's open tag.
 */
using System;
using IxlaVel.Runtime.PCL;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public abstract class ElementInfoChoiceAttribute : ElementInfoAttribute
    {
        #region constructors
        /// <summary>
        /// Every constructor here only forwards its arguments unchanged to the ElementInfoAttribute
        /// overload with the same parameter list, so all stored settings live in the base class.
        /// This one, taking only a name and a namespace, is the one the untyped optional member
        /// uses.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace) {
        }

        //enum					
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, string isValidProperty,
                                            string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        enumClass, fromStringMethod, toStringMethod, defaultValue) {
        }

        /// <summary>
        /// Differs from the enum overload above only in taking a bool isNullableType in place of
        /// the string isValidProperty.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, bool isNullableType,
                                                string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        enumClass, fromStringMethod, toStringMethod, defaultValue) {
        }

        //prim
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty,
                                            Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                            string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        /// <summary>
        /// Same split as the enum pair: this primitive overload takes a bool isNullableType where
        /// the one above takes a string isValidProperty.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty,
                                                Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                                string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        //cls
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod) {
        }

        /// <summary>
        /// Class overload that names the concrete class type directly, as opposed to the overload
        /// above, which names a factory type and a creation method.
        /// </summary>
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType) {
        }

        //untypped
        public ElementInfoChoiceAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) :
                                                                                                                                base(elementName, elementNamespace, attributeClassElementType) {
        }
        #endregion
    }

    #region Col
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceColAttribute : ElementInfoChoiceAttribute
    {
        /// <summary>
        /// The element type given here is stored by the base and is only read by subclasses that
        /// write pseudo-element attributes; ElementFromXml below goes by the parent's element type
        /// instead.
        /// </summary>
        public ElementInfoChoiceColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) :
                                                                                                base(elementName, elementNamespace, attributeClassElementType) {
        }

        /// <summary>
        /// Writing a collection is the same for every item kind, so all collection subclasses
        /// inherit this delegation to the base ElementToXmlCol.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            return ElementToXmlCol(context, parentObj, xmlOut);
        }

        /// <summary>
        /// Reads into the collection already held by the property, through the getter; it never
        /// assigns a new collection, so the property must be non-null before reading starts.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            //basic algo is to repeatedly call FromXml on the collection until it returns a failure
            XmlCollectionBase xmlColl = (XmlCollectionBase)InvokePropertyGet(parentObj);

            //at this level we can take on next element
            System.Xml.Linq.XElement xmlOut = xmlColl.FromXml(xmlParent, xmlChild, context, false);

            // Progress is judged by reference identity: getting the same XElement back means the
            // collection took nothing, and the method returns false with the cursor untouched.
            if (!object.ReferenceEquals(xmlOut, xmlChild)) {
                //reflect the cursor, which is at or typically after the element that we just processed (likely to be another FromXml call that didnt take a node, or eof
                if (parentClassElementType == XmlObjectBase.XmlElementType.Element) {
                    // Under an Element parent the items are kept and the cursor committed first;
                    // the count is then only passed to ValidateCount, not used to turn the match
                    // down.
                    xmlChild = xmlOut;
                    xmlColl.ValidateCount(context);
                    return true;
                }
                else if (xmlColl.IsValidCount(context)) {
                    xmlChild = xmlOut;
                    return true;
                }
                else {
                    // A rejected count keeps none of the items read, so only the branch taken holds a value.
                    ((System.Collections.IList)xmlColl).Clear();
                }
            }

            // Reached when the collection took nothing or its count was rejected; in both cases
            // xmlChild is unchanged.
            return false;
        }
    }
    #endregion

    #region PrimCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoicePrimColAttribute : ElementInfoChoiceColAttribute
    {
        /// <summary>
        /// Fixes the item element type to Element; all reading and writing is inherited from the
        /// Col base.
        /// </summary>
        public ElementInfoChoicePrimColAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element) {
        }
    }
    #endregion

    #region PrimOpt
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoicePrimOptAttribute : ElementInfoChoiceAttribute
    {
        //prim
        public ElementInfoChoicePrimOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty,
                                            Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                            string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        public ElementInfoChoicePrimOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty,
                                                Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                                string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            // Passes through ElementToXmlPrim's result, so whatever it returns for an unwritten
            // value reaches the caller unchanged.
            return ElementToXmlPrim(context, parentObj, xmlOut);
        }

        /// <summary>
        /// Takes the child only when DoesElementNameMatch accepts it against ElementName and
        /// ElementNamespace; ElementFromXmlPrim then stores the value and may move xmlChild through
        /// the ref parameter.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            // A null cursor is never matched, so the method returns false without touching the
            // parent object.
            if ((xmlChild != null)
                && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace)) {
                ElementFromXmlPrim(context, parentObj, ref xmlChild);
                return true;
            }
            return false;
        }
    }
    #endregion

    #region ClsCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceClsColAttribute : ElementInfoChoiceColAttribute
    {
        /// <summary>
        /// Reading and writing of the items are inherited from the Col base; this subclass only
        /// adds attribute writing for pseudo-element members.
        /// </summary>
        public ElementInfoChoiceClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) :
                                                                                                base(elementName, elementNamespace, attributeClassElementType) {
        }
        /// <summary>
        /// Only a PseudoElement member writes here: the collection's attributes go onto the element
        /// the writer currently has open, so this must run while that start tag can still take
        /// attributes.
        /// </summary>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement) {
                ((XmlCollectionBase)InvokePropertyGet(parentObj)).AttributesToXml(xmlOut, context);
            }
        }
    }
    #endregion

    #region ClsOpt
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceClsOptAttribute : ElementInfoChoiceAttribute
    {
        /// <summary>
        /// Uses the constructor that names the concrete class, which CreateClass below instantiates
        /// for each match.
        /// </summary>
        public ElementInfoChoiceClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType) {
        }

        /// <summary>
        /// Same base helper as the factory-built and untyped optional members, but with true as the
        /// last argument.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            return ElementToXmlCls(context, parentObj, xmlOut, true);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {

            // An Element member has a tag of its own, so it must match by name before reading, and
            // its content is read from inside that tag.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.Element) {
                if ((xmlChild != null)
                    && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace)) {

                    //Create an object to hold the element
                    XmlObjectBase clsObj = CreateClass(_classType, ElementName);
                    // The new object is attached to the parent before its content is read.
                    InvokePropertySet(parentObj, clsObj, xmlParent);

                    //Read attributes & children
                    clsObj.FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, true);

                    // The inside of the element was read by clsObj with its own cursor, so the
                    // parent's cursor jumps to the next sibling after the whole element.
                    xmlChild = xmlChild.MoveNextSiblingElement();

                    return true;
                }
            }
            else {
                // A pseudo-element has no tag of its own: any child is offered to a new object,
                // which reads at the parent's level with the parent's cursor and false as last
                // argument.
                if (xmlChild != null) {
                    //Create an object to hold the element
                    XmlObjectBase clsObj = CreateClass(_classType, ElementName);
                    InvokePropertySet(parentObj, clsObj, xmlParent);

                    System.Xml.Linq.XElement xmlOut = clsObj.FromXml(xmlParent, xmlChild, context, false);

                    // An unchanged cursor means the object matched nothing; the property is set
                    // back to null so no empty object stays on the parent, and the method returns
                    // false.
                    if (!object.ReferenceEquals(xmlOut, xmlChild)) {
                        xmlChild = xmlOut;
                        return true;
                    }
                    else {
                        InvokePropertySet(parentObj, null, xmlParent);// null
                    }
                }
            }

            return false;
        }

        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement) {

                // A null property writes nothing here, unlike the collection members, which cast
                // and use the property value without a null test.
                XmlObjectBase clsObj = (XmlObjectBase)InvokePropertyGet(parentObj);

                if (clsObj != null) {
                    clsObj.AttributesToXml(xmlOut, context);
                }
            }
        }
    }
    #endregion

    #region AbsolClsCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceAbsClsColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoiceAbsClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) :
                                                                                                base(elementName, elementNamespace, attributeClassElementType) {

        }

        /// <summary>
        /// Same rule as the class collection: only a PseudoElement member writes its collection's
        /// attributes onto the parent's open tag.
        /// </summary>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement) {
                ((XmlCollectionBase)InvokePropertyGet(parentObj)).AttributesToXml(xmlOut, context);
            }
        }
    }
    #endregion

    #region AbsolClsOpt
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceAbsClsOptAttribute : ElementInfoChoiceAttribute
    {
        /// <summary>
        /// Uses the factory-type constructor, which prepares the creation method that
        /// ElementFromXml invokes for every matching element.
        /// </summary>
        public ElementInfoChoiceAbsClsOptAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod) {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            // Same helper as the class optional member, but with false as the last argument.
            return ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {

            if ((xmlChild != null)
                && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace)) {

                // The creation method is invoked with a null target, so it must be static; it
                // receives the matched XElement and the context and returns the object to fill.
                XmlObjectBase clsObj = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });

                // The result is assigned even when null; a null then leaves the property cleared
                // and the method returns false with the cursor unchanged.
                InvokePropertySet(parentObj, clsObj, xmlParent);

                if (clsObj != null) {
                    // The element's content is read with a cursor at its first child element and
                    // false as last argument, unlike the true passed by the class optional
                    // member's Element branch.
                    clsObj.FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);
                    xmlChild = xmlChild.MoveNextSiblingElement();
                    return true;
                }
            }

            return false;
        }
    }
    #endregion

    #region EnumCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceEnumColAttribute : ElementInfoChoiceColAttribute
    {
        /// <summary>
        /// Like the primitive collection, fixes the item element type to Element and inherits
        /// everything else.
        /// </summary>
        public ElementInfoChoiceEnumColAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element) {
        }
    }
    #endregion

    #region EnumOpt
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceEnumOptAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoiceEnumOptAttribute(string elementName, string elementNamespace, string isValidProperty,
                                            string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        enumClass, fromStringMethod, toStringMethod, defaultValue) {
        }

        public ElementInfoChoiceEnumOptAttribute(string elementName, string elementNamespace, bool isNullableType,
                                                string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        enumClass, fromStringMethod, toStringMethod, defaultValue) {
        }

        /// <summary>
        /// Delegates to ElementToXmlEnum, the enum counterpart of the primitive write helper.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            return ElementToXmlEnum(context, parentObj, xmlOut);
        }

        /// <summary>
        /// Same match-then-read shape as the primitive optional member, with ElementFromXmlEnum
        /// storing the value and advancing xmlChild by ref.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            if ((xmlChild != null)
                && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace)) {

                ElementFromXmlEnum(context, parentObj, ref xmlChild);
                return true;
            }
            return false;
        }
    }
    #endregion

    #region UntypedCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceUntpdColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoiceUntpdColAttribute(string elementName, string elementNamespace) :
                                                                                base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element) {
        }

        /// <summary>
        /// The name "AnyElement" lets the collection read whatever elements it accepts; any other
        /// name locks reading to that local name, passing the child's own namespace rather than
        /// ElementNamespace.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            //basic algo is to repeatedly call FromXml on the collection until it returns a failure
            XmlCollectionBase xmlColl = (XmlCollectionBase)InvokePropertyGet(parentObj);
            // Stays null when the cursor is null and the name is not AnyElement; null equals null
            // by reference, so that case returns false.
            System.Xml.Linq.XElement xmlOut = null;
            //at this level we can take on next element

            if (ElementName == "AnyElement") {
                xmlOut = xmlColl.FromXml(xmlParent, xmlChild, context, false);

            }
            else if (xmlChild != null) {
                // The collection must be an ElementCol for this branch; any other
                // XmlCollectionBase fails the cast.
                xmlOut = ((ElementCol)xmlColl).FromXmlLockElementName(ElementName, xmlChild.Name.NamespaceName, xmlParent, xmlChild, context);
            }

            // Mirrors the Col base: an Element parent commits the cursor and then runs
            // ValidateCount, other parents commit only when IsValidCount holds, and this branch
            // does not clear the collection when that test fails.
            if (!object.ReferenceEquals(xmlOut, xmlChild)) {
                //reflect the cursor, which is at or typically after the element that we just processed (likely to be another FromXml call that didnt take a node, or eof
                if (parentClassElementType == XmlObjectBase.XmlElementType.Element) {
                    xmlChild = xmlOut;
                    xmlColl.ValidateCount(context);
                    return true;
                }
                else if (xmlColl.IsValidCount(context)) {
                    xmlChild = xmlOut;
                    return true;
                }
            }

            return false;
        }
    }
    #endregion

    #region UntypedOpt
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoChoiceUntpdOptAttribute : ElementInfoChoiceAttribute
    {
        /// <summary>
        /// Passed to every new Element and to GetAnyDefaultNamespace when choosing that element's
        /// default namespace.
        /// </summary>
        public string NamespaceRestriction;
        /// <summary>
        /// Also passed to each new Element and used as the third input to GetAnyDefaultNamespace.
        /// </summary>
        public string TargetNamespace;

        /// <summary>
        /// Uses the name-only base constructor, so no type information is stored; both namespace
        /// settings are kept in the public fields instead.
        /// </summary>
        public ElementInfoChoiceUntpdOptAttribute(string elementName, string elementNamespace, string namespaceRestriction, string targetNamespace) :
                                                                                base(elementName, elementNamespace) {
            this.NamespaceRestriction = namespaceRestriction;
            this.TargetNamespace = targetNamespace;
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            // Written through the same class helper as the factory-built optional member, with
            // false as last argument.
            return ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            // With no child left there is nothing to try, and the property is not touched.
            if (xmlChild != null) {
                System.Xml.Linq.XElement xmlOut = xmlChild;
                // A fresh Element is built and attached before it is known whether the child fits;
                // its default namespace comes from the restriction, the parent's namespace and the
                // target namespace.
                Element untpdObj = new Element(ElementName, GetAnyDefaultNamespace(NamespaceRestriction, parentNamespace, TargetNamespace), NamespaceRestriction, TargetNamespace);

                InvokePropertySet(parentObj, untpdObj, xmlParent);

                // Only the local name is compared, not the namespace: with ElementName "Price", a
                // <Price> child is read in any namespace, while a <Cost> child is not read,
                // leaving xmlOut equal to xmlChild.
                if (ElementName == "AnyElement" || ElementName == xmlChild.Name.LocalName) {
                    xmlOut = untpdObj.FromXml(xmlParent, xmlChild, context, false);
                }

                // No progress means the placeholder is removed by setting the property back to
                // null, and the method returns false with the cursor unchanged.
                if (!object.ReferenceEquals(xmlOut, xmlChild)) {
                    xmlChild = xmlOut;
                    return true;
                }
                else {
                    InvokePropertySet(parentObj, null, xmlParent);
                }
            }

            return false;
        }
    }
    #endregion
}
