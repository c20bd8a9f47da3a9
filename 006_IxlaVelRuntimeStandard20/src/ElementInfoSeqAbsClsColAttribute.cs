using System.Xml;

namespace IxlaVel.Runtime.Standard20
{
	/// <summary>
	/// A sequence collection of abstract class values; only the pseudo-attribute output is
	/// overridden.
	/// </summary>
	public class ElementInfoSeqAbsClsColAttribute : ElementInfoSeqColAttribute
	{
		/// <summary>
		/// Constructor for the class
		/// </summary>
		/// <param name="elementName">The fully qualified name of the XML Schema element (universal format)</param>
		/// <param name="elementNamespace">The namespace URI of the element, this is usually the target namespace</param>
		/// <param name="attributeClassElementType">An element that represents a pseudo attribute, XML Schema complex type based complex type / simpleContent element</param>
		public ElementInfoSeqAbsClsColAttribute( string elementName, string elementNamespace,
			XmlObjectBase.XmlElementType attributeClassElementType )
			: base( elementName, elementNamespace, attributeClassElementType )
		{
		}


		
		/// <summary>
		/// Method to serialize an in-memory XML Schema class optional property that represents a complexContent / simpleContent 
		/// element, to it's XML Schema element representation.
		/// In addition to 'Serialize', for simpleContent we also need to emit the any attribute information that is stored in XmlNodePseudoElement.
		/// </summary>
		/// <param name="context">SerializationContext object that holds various serialization options and properties</param>
		/// <param name="parentObj">The class that contains the specific attribute to serialize</param>
		/// <param name="xmlOut">Xml writer object to write the serialization theoutput too</param>
		protected internal override void PseudoChildAttributeToXml( SerializationContext context,
			XmlObjectBase parentObj, XmlWriter xmlOut )
		{
			// Named element collections add no attributes to the parent element.
			if( _attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement )
			{
				// The collection is assumed non-null, because there is no check before the call.
				XmlCollectionBase col = (XmlCollectionBase)InvokePropertyGet( parentObj );

				col.AttributesToXml( xmlOut, context );
			}
		}
	}
}
