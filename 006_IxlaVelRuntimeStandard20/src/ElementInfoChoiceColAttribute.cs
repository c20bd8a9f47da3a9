namespace IxlaVel.Runtime.Standard20
{
	using System.Xml;
    
    /// <exclude/>
	public class ElementInfoChoiceColAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoiceColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            :base(elementName, elementNamespace, attributeClassElementType)
        {
        }

		protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCol(context, parentObj, xmlOut);
        }

		/// <summary>
		/// Assumes the collection property is never null; the collection reads as many matching
		/// siblings as it can.
		/// </summary>
		protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlElement xmlParent, ref System.Xml.XmlElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            var curColl = (XmlCollectionBase)InvokePropertyGet(parentObj);
            
            var curChild = curColl.FromXml(xmlParent, xmlChild, context, false);
            
            if (object.ReferenceEquals(xmlChild, curChild) == false)
            {
				// We'll only keep this item if it's read something, or it's a temp collection - because we can read a zero element collection if it's the first item in a choice

				if(parentClassElementType == XmlObjectBase.XmlElementType.Element)
				{
					xmlChild = curChild;

					curColl.ValidateCount(context);

					return true;
				}
				else
				{
					if(curColl.IsValidCount(context))
					{
						xmlChild = curChild;

						return true;
					}

					// A rejected count keeps none of the items read, so only the branch taken holds a value.
					((System.Collections.IList)curColl).Clear();
				}
			}
                
			return false;
		}
    }
}
