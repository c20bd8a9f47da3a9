namespace IxlaVel.Runtime.Standard20
{
  using System.Xml;

  /// <summary>
  /// A sequence collection of class values; only the pseudo-attribute output is overridden here.
  /// </summary>
  public class ElementInfoSeqClsColAttribute : ElementInfoSeqColAttribute
  {
    /// <summary>
    /// Constructor for the class
    /// </summary>
    /// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
    /// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">An element that represents a pseudo attribute, XML Schema complex type based complex type / simpleContent element</param>
		public ElementInfoSeqClsColAttribute( string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType )
      : base( elementName, elementNamespace, attributeClassElementType )
    {
    }


	/// <summary>
	/// For pseudo elements, the attributes the collection holds are written onto the enclosing
	/// element instead of a child.
	/// </summary>
	protected internal override void PseudoChildAttributeToXml( SerializationContext context,
		XmlObjectBase parentObj, XmlWriter xmlOut )
	{
		// Named element collections write no attributes here.
		if( _attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement )
		{
			XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet( parentObj );

			// The collection is assumed non-null; unlike the single-class version there is no null
			// check.
			col.AttributesToXml( xmlOut, context );
		}
	}
  }
}
