namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;
	using System.Linq;

	/// <summary>
	/// This class contains groups of Elements
	/// </summary>
	public class ElementCol : XmlTemplatedCollectionBase<Element>
	{
		private string _namespaceRestriction;
		private string _defaultNamespace;

		public ElementCol(string defaultNamespace, string namespaceRestriction, string targetNamespace, int minOccurs, int maxOccurs)
			: base(targetNamespace)
		{
			// The default namespace is checked against the restriction before it can be replaced
			// below, so an empty default is what gets tested here.
			XmlObjectBase.TestNamespace(defaultNamespace, namespaceRestriction, targetNamespace);

			// An empty default namespace takes the restriction as its value when the restriction
			// is a real URI rather than a "##" keyword such as "##any" or "##other". Strings
			// shorter than two characters are never used this way.
			if (defaultNamespace == "" && namespaceRestriction.Length >= 2 && namespaceRestriction.Substring(0,2) != "##")
			{
				defaultNamespace = namespaceRestriction;
			}

			// This may still be empty, in which case Add(string) refuses to add elements.
			_defaultNamespace = defaultNamespace;
			_namespaceRestriction = namespaceRestriction;
			_minOccurs = minOccurs;
			_maxOccurs = maxOccurs;
		}

		/// <summary>
		/// Get the namespace used in serializing the objects
		/// </summary>
		public override string Namespace
		{
			get 
			{
				return(_defaultNamespace);
			}
		}

		/// <summary>
		/// Adds a new Element under this ElementCol
		/// </summary>
		/// <param name="elementName">the element to add local name and prefix</param>
		/// <param name="elementNamespace">the namespace to add</param>
		/// <returns>the new Element</returns>
		public Element Add(string elementName, string elementNamespace)
		{
			// The explicit namespace must satisfy the collection's restriction before the element
			// is created, so a rejected namespace adds nothing.
			XmlObjectBase.TestNamespace(elementNamespace, _namespaceRestriction, _targetNamespace);

			Element newElement = new Element(elementName, elementNamespace, _namespaceRestriction, _targetNamespace);
			// The element joins the list before the handlers are attached. Any later namespace
			// change on it is then re-checked against this collection's restriction.
			base.Add(newElement);
			newElement.OnChangeName += new Element.OnChangeNameEvent(Element_OnChangeName);		
			newElement.OnChangeNamespace += new Element.OnChangeNamespaceEvent(Element_OnChangeNamespace);		

			return newElement;
		}

		/// <summary>
		/// Adds a new Element under this ElementCol
		/// </summary>
		/// <param name="elementName">the element to add local name and prefix</param>
		/// <returns>the new Element</returns>
		public Element Add(string elementName)
		{
			// Without an explicit namespace the default is the only source, so an empty default is
			// treated as an unusable state rather than an empty namespace.
			if (_defaultNamespace == "")
				throw new LtInvalidStateException("A Namespace has not been set for this Collection");

			Element newElement = new Element(elementName, _defaultNamespace, _namespaceRestriction, _targetNamespace);
			base.Add(newElement);
			newElement.OnChangeName += new Element.OnChangeNameEvent(Element_OnChangeName);		
			newElement.OnChangeNamespace += new Element.OnChangeNamespaceEvent(Element_OnChangeNamespace);		

			return newElement;
		}

		/// <summary>
		/// This can be used to add a C# object dirivitive of Element to the ElementCol
		/// This will add a copy of the object, not just the object itself
		/// </summary>
		/// <param name="elm">the element</param>
		/// <returns>the new Element</returns>
		public Element Add(Element elm)
		{
			// The caller's object is checked but not stored. Only the clone joins the collection,
			// so later changes to the caller's object do not affect it.
			XmlObjectBase.TestNamespace(elm.Namespace, _namespaceRestriction, _targetNamespace);

			Element element = (Element)elm.Clone();

			base.Add(element);
			element.OnChangeName += new Element.OnChangeNameEvent(Element_OnChangeName);
			element.OnChangeNamespace += new Element.OnChangeNamespaceEvent(Element_OnChangeNamespace);

			return element;
		}

		/// <summary>
		/// Stores the given instance itself, not a copy. It is used while reading, where the
		/// element was just built and has no other owner.
		/// </summary>
		internal void Add_NoCopy(Element elm)
		{
			XmlObjectBase.TestNamespace(elm.Namespace, _namespaceRestriction, _targetNamespace);

			base.Add(elm);
			elm.OnChangeName += new Element.OnChangeNameEvent(Element_OnChangeName);
			elm.OnChangeNamespace += new Element.OnChangeNamespaceEvent(Element_OnChangeNamespace);
		}

		public void AddFromXml(string xmlData)
		{
			AddFromXml(xmlData, SerializationContext.Default);
		}

		/// <summary>
		/// This AddFromXml adds a new Element to the Collection, 
		/// it does not test for the chioce max occurrance in the CHOICE
		/// </summary>
		/// <param name="xmlData">The XML string to be parsed.</param>
		public void AddFromXml(string xmlData, SerializationContext context)
		{
			XmlDocument newXml = XmlObjectBase.LoadXmlDocument(xmlData, context);
			Element thisElement = new Element(newXml.DocumentElement.LocalName, newXml.DocumentElement.NamespaceURI, _namespaceRestriction, _targetNamespace);

			XmlObjectBase.FromXml(thisElement, newXml.DocumentElement, newXml.DocumentElement, context);
			Add_NoCopy(thisElement);
		}

		/// <summary>
		/// Used to remove an element at any position
		/// </summary>
		/// <param name="index">the index of the object to remove</param>
		public override void RemoveAt(int index)
		{
			// Valid indexes run from 0 to Count - 1. For example, Count 3 allows 0, 1 and 2.
			if (index > Count -1 || index < 0)
				throw new LtInvalidParamException("index " + index + "is out of range, use 0 - " + Count);

			Element theObject = this[index];
	
			// Handlers are detached before removal so a removed element no longer reports name or
			// namespace changes to this collection.
			theObject.OnChangeName -= new Element.OnChangeNameEvent(Element_OnChangeName);
			theObject.OnChangeNamespace -= new Element.OnChangeNamespaceEvent(Element_OnChangeNamespace);
	
			base.RemoveAt( index );
		}

		public override object Clone()
		{
			// The copy keeps the same namespace rules and occurrence bounds, and each child is
			// added through Add so it gets the change handlers.
			ElementCol newCol = new ElementCol(_defaultNamespace, _namespaceRestriction, _targetNamespace, _minOccurs, _maxOccurs);

			foreach (Element element in _list)
			{
				newCol.Add((Element)element.Clone());
			}

			return (newCol);
		}

		public override XmlElement[] ToXmlElements(Encoding encoding, EOLType eol, SerializationContext context)
		{
			List<XmlElement> xmlElementList = new List<XmlElement>();
			// Occurrence counts are checked before any output is produced, so a count error yields
			// no partial array.
			ValidateCount(context);

			foreach (Element element in _list)
			{
				// Each element is written to its own in-memory document so it can be returned as a
				// standalone XmlElement.
				MemoryStream memStream = new MemoryStream (4096);
				StreamWriter streamWriter = new StreamWriter(memStream, encoding);
				XmlTextWriter xmlOut = new XmlTextWriter(streamWriter, encoding);
				xmlOut.Formatting = Formatting.None;
				xmlOut.IndentChars = context.IndentChars;
				xmlOut.EOLType = eol;

				ToXml(element.GetBase(), xmlOut, false, Namespace, context, false);

				// The writer must be flushed and the stream rewound to the start before
				// XmlDocument can read what was written.
				streamWriter.Flush();
				memStream.Position = 0;

				XmlDocument newXmlDocument = new XmlDocument();
				newXmlDocument.Load(memStream);

				xmlElementList.Add(newXmlDocument.DocumentElement);
			}

			return xmlElementList.ToArray();
		}

		protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)
		{
			// The count is validated first, so nothing is written to xmlOut when the count is out
			// of range.
			ValidateCount(context);

			foreach (Element element in _list)
			{
				ToXml(element.GetBase(), xmlOut, false, namespaceUri, context, false);
			}
		}

		/// <summary>
		/// Reads consecutive sibling elements until one falls outside the namespace restriction or
		/// cannot be parsed. It returns the first element it did not consume, or null when the
		/// siblings are exhausted.
		/// </summary>
		protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
		{
			XmlElement xmlCurrentChild = null;

			if (xmlChild == null)
				return null;

			while (xmlChild != null)
			{
				// try match the xml namespace
				if (!XmlObjectBase.IsNamespaceValid(xmlChild.NamespaceURI, _namespaceRestriction, _targetNamespace))
				{
					return(xmlChild);
				}

				// Each read element is created with "##any", so its own namespace check always
				// passes. Only the collection's restriction applied above filters what is read.
				Element newElement = new Element(xmlChild.LocalName, xmlChild.NamespaceURI, "##any", _targetNamespace);
				xmlCurrentChild = XmlObjectBase.FromXml(newElement.GetBase(), xmlParent, xmlChild, context);

				// An unchanged cursor means the element consumed nothing. Stopping here prevents
				// an endless loop on the same node.
				if (xmlCurrentChild == xmlChild)
					break;

				Add_NoCopy(newElement);

				xmlChild = xmlCurrentChild;
			}

			return xmlChild;
		}

		/// <summary>
		/// Like FromXml, but it only consumes siblings whose name matches the given name and
		/// namespace. It returns the first element that does not match.
		/// </summary>
		internal XmlElement FromXmlLockElementName(string elementName, string elementNamespaceURI, XmlElement xmlParent, XmlElement xmlChild, SerializationContext context)
		{
			// This version is used by untyped collections

			XmlElement xmlCurrentChild = null;

			while (xmlChild != null)
			{
				if (!XmlObjectBase.DoesElementNameMatch(context, xmlChild, elementName, elementNamespaceURI))
				{
					return(xmlChild);
				}

				Element newElement = new Element(xmlChild.LocalName, xmlChild.NamespaceURI, "##any", _targetNamespace);
				xmlCurrentChild = XmlObjectBase.FromXml(newElement.GetBase(), xmlParent, xmlChild, context);

				if (xmlCurrentChild == xmlChild)
					break;

				// Unlike FromXml, this adds through Add, which stores a copy of newElement.
				Add(newElement);				

				xmlChild = xmlCurrentChild;
			}

			return xmlChild;
		}

		protected void Element_OnChangeName(Element e, string newName)
		{
		}

		/// <summary>
		/// Renaming an element's namespace after it was added must still satisfy the collection's
		/// restriction. The check throws if it does not.
		/// </summary>
		protected void Element_OnChangeNamespace(Element e, string newNamespace)
		{
			XmlObjectBase.TestNamespace(newNamespace, _namespaceRestriction, _targetNamespace);
		}
	}
}
