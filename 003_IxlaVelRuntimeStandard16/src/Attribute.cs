/*
 * Models a single XML attribute and the collection that owns a parent element's attributes.
 * `AttributeCol` reads every non-`xmlns` attribute off a parent element, checks each namespace
 * against its restriction and stores each one as an `Attribute`. When writing, it emits the stored
 * attributes in list order. Each `Attribute` added to the collection has the collection's handlers
 * subscribed to its change events. Those handlers run before a new name or namespace is stored, so
 * the namespace rule keeps holding after later edits.
 */
using System;
using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
	#region Attribute

	/// <summary>
	/// One attribute's name, value and namespace. A name or namespace change raises an event before
	/// the field is written. If a handler throws, the old value stays in place.
	/// </summary>
	public class Attribute : XmlObjectBase
	{
		// BODY

		public delegate void OnChangeNameEvent( Attribute a, string newName );

		public delegate void OnChangeNamespaceEvent( Attribute a, string newNamespace );

		// VARS

		private string _name;
		private string _value;
		private string _namespace;

		// PUBLIC

		public Attribute() {}

		/// <summary>
		/// Used by the collection and by `Clone`. All three strings are stored exactly as given,
		/// with no namespace test.
		/// </summary>
		internal Attribute( string attributeName, string attributeValue, string attributeNamespace )
		{
			_name = attributeName;
			_value = attributeValue;
			_namespace = attributeNamespace;
		}

		/// <summary>
		/// The copy is a new object with its events unset, so handlers subscribed to this instance
		/// do not follow it.
		/// </summary>
		public override object Clone()
		{
			return new Attribute( _name, _value, _namespace );
		}

		public string Name
		{
			get { return _name; }
			set
			{
				// The event fires before the assignment so a subscriber can reject the new name by
				// throwing, leaving `_name` unchanged.
				FireOnChangeName( value );
				_name = value;
			}
		}

		public string Value
		{
			get { return _value; }
			// Unlike `Name` and the namespace, a value change raises no event.
			set { _value = value; }
		}
		protected internal override string TargetNamespace
		{
			get
			{
				return _namespace;
			}
		}

		public override string Namespace
		{
			get { return _namespace; }

		}

		public void SetNamespace(string ns)
		{
			// The owning collection tests the namespace in its handler, so the namespace is only
			// stored after that test returns.
			FireOnChangeNamespace(ns);
			_namespace = ns;
		}

		protected internal override void ToXml( XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)
		{
			// Writes the single attribute as a string-typed value. The other parameters do not
			// affect the output.
			xmlOut.WriteAttributeString(_name, _namespace, _value, Conversions.ConversionType.type_string);
		}

		protected internal override XmlElement FromXml( XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
		{
			// Attributes are read in bulk by `AttributeCol.FromXml`, which walks the parent
			// element's attribute list, so a single attribute never reads itself.
			throw new LtException("This should be done by the collection");

		}

		#region XmlObjectBase Interface

		public override XmlObjectBase GetBase()
		{
			return this;
		}

		#endregion

		#region Events

	#pragma warning disable 0067
		/// <summary>
		/// Warning 0067 (event never used) is disabled around these event declarations.
		/// </summary>
		public event OnChangeNameEvent OnChangeName;

		protected void FireOnChangeName( string newName )
		{
			if ( this.OnChangeName != null ) this.OnChangeName( this, newName );
		}

		public event OnChangeNamespaceEvent OnChangeNamespace;

		protected void FireOnChangeNamespace(string newNamespace)
		{
			if (this.OnChangeNamespace != null) this.OnChangeNamespace(this, newNamespace);
		}
	#pragma warning restore 0067

		#endregion
	}

	#endregion

	#region AttributeCol

	/// <summary>
	/// Collection of `Attribute` objects restricted to the namespaces allowed by
	/// `_namespaceRestriction`. Its `Namespace` is the namespace given to attributes added without
	/// one.
	/// </summary>
	public class AttributeCol : XmlTemplatedCollectionBase<Attribute>
	{
		//VARS

		private readonly string _namespace;
		private readonly string _namespaceRestriction;

		//PUBLIC

		public AttributeCol(string defaultNamespace, string namespaceRestriction, string targetNamespace)
			: base(targetNamespace)
		{
			// Only the first space-separated token of the restriction is used to pick the default
			// namespace. For example, "urn:a ##local" gives "urn:a". A null restriction throws
			// here.
			var restrict = namespaceRestriction.IndexOf(' ') == -1 ? namespaceRestriction : namespaceRestriction.Substring(0, namespaceRestriction.IndexOf(' '));

			// A concrete URI replaces an empty default. For example, default "" with restriction
			// "urn:a" gives `_namespace` "urn:a". Default "" with "##any", or with an empty
			// restriction, keeps "".
			if (defaultNamespace == "" && restrict.Length >= 2 && restrict.Substring(0, 2) != "##")
			{
				_namespace = restrict;
			}
			else
			{
				_namespace = defaultNamespace;
			}
			_namespaceRestriction = namespaceRestriction;
		}

		public override string Namespace
		{
			get { return _namespace; }
		}

		public Attribute Add(string attributeName, string attributeValue, string attributeNamespace)
		{
			// The namespace is tested before anything is added, so a rejected attribute never
			// enters the list.
			TestNamespace( attributeNamespace, _namespaceRestriction, _targetNamespace);
			var att = new Attribute( attributeName, attributeValue, attributeNamespace);

			base.Add( att);
			// Subscribing means later `SetNamespace` calls on the returned attribute are tested
			// against this collection's restriction.
			att.OnChangeName += Attribute_OnChangeName;
			att.OnChangeNamespace += Attribute_OnChangeNamespace;
			return att;

		}

		public Attribute Add(string attributeName, string attributeValue)
		{
			TestNamespace(_namespace, _namespaceRestriction, _targetNamespace);
			var att = new Attribute( attributeName, attributeValue, _namespace);

			base.Add( att);
			att.OnChangeName += Attribute_OnChangeName;
			att.OnChangeNamespace += Attribute_OnChangeNamespace;
			return att;

		}

		public Attribute Add(string attributeName)
		{
			TestNamespace(_namespace, _namespaceRestriction, _targetNamespace);
			var att = new Attribute( attributeName, "", _namespace);

			base.Add( att);
			att.OnChangeName += Attribute_OnChangeName;
			att.OnChangeNamespace += Attribute_OnChangeNamespace;
			return att;

		}

		/// <summary>
		/// The given attribute is copied rather than shared, and no namespace test is run on it.
		/// The caller's instance stays unsubscribed.
		/// </summary>
		public Attribute Add(Attribute attrib)
		{
			Attribute newAttrib = (Attribute) attrib.Clone();

			base.Add(newAttrib);
			newAttrib.OnChangeName += Attribute_OnChangeName;
			newAttrib.OnChangeNamespace += Attribute_OnChangeNamespace;
			return newAttrib;
		}

		public override void RemoveAt(int index)
		{
			// Valid indexes run from 0 to Count - 1. For example, with 3 items, index 3 or -1
			// throws before anything is touched.
			if (index > Count - 1 || index < 0) throw new LtInvalidParamException("index " + index + "is out of range, use 0 - " + Count, null);

			Attribute att = this[ index];
			// The handlers are detached so a removed attribute no longer has its changes tested by
			// this collection.
			att.OnChangeName -= Attribute_OnChangeName;
			att.OnChangeNamespace -= Attribute_OnChangeNamespace;
			base.RemoveAt(index);
		}

		public override object Clone()
		{
			// The copy keeps this collection's settings. Each attribute is cloned here and cloned
			// again inside `Add(Attribute)`.
			var col = new AttributeCol( _namespace, _namespaceRestriction, _targetNamespace);

			foreach ( var attribute in _list)
				col.Add( (Attribute) attribute.Clone());
			return col;
		}

		public override System.Xml.XmlElement[] ToXmlElements(System.Text.Encoding encoding, EOLType eol, SerializationContext context)
		{
			// Attributes are not elements, so there is nothing to return as one.
			throw new Exception("ToXmlElements is not valid for an Attribute Collection");
		}

		protected internal override void ToXml(XmlWriter xmlOut, bool bNamespace, string namespaceUri, SerializationContext context, bool isOptionalChoice)
		{
			// Each attribute is written through its base object, in the order it was added.
			foreach ( Attribute attribute in _list)
				ToXml( attribute.GetBase(), xmlOut, false, namespaceUri, context, false);
		}

		protected internal override XmlElement FromXml(XmlElement xmlParent, XmlElement xmlChild, SerializationContext context, bool isOptionalChoice)
		{
			foreach (XmlAttribute xmlAttr in xmlParent.Attributes)
			{
				// Namespace declarations carry this URI and are skipped, so `xmlns` and `xmlns:p`
				// never become stored attributes.
				if (xmlAttr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
				{
					if( !IsNamespaceValid(xmlAttr.NamespaceURI, _namespaceRestriction, _targetNamespace))
						throw new LtInvalidNamespaceException("Invalid Attribute [" + xmlAttr.LocalName + "]. The attributes namespace is Inappropriate.", xmlParent.GetXPath());

					// `Add` repeats the namespace test and subscribes the change handlers.
					Add( xmlAttr.LocalName, xmlAttr.Value, xmlAttr.NamespaceURI);
				}
			}

			// No child element is consumed, so the caller's current child is handed back
			// unchanged.
			return xmlChild;
		}

		//EVENTS

		protected void Attribute_OnChangeName( Attribute a, string newName)
		{
		}

		/// <summary>
		/// Runs from `SetNamespace` before the new namespace is stored, so an exception from
		/// `TestNamespace` leaves the attribute's namespace as it was.
		/// </summary>
		protected void Attribute_OnChangeNamespace( Attribute a, string newNamespace)
		{
			TestNamespace( newNamespace, _namespaceRestriction, _targetNamespace);
		}
	}

	#endregion
}
