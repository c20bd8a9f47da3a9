namespace IxlaVel.Runtime.Standard20
{
    using System;
    using System.Text;
    using System.Xml;
    using System.IO;

    // <summary>
    // Collection that returns an XmlElement for each item in the collection as and when asked for.
    // </summary>
    public abstract class XmlCollectionBase : XmlObjectBase
    {
        /// <summary>
        /// These are set only through the constructor with parameters; the parameterless one leaves
        /// the occurrence limits at 0, so the maximum is 0 and not unbounded.
        /// </summary>
        protected string _targetNamespace;
        protected int _minOccurs;
        protected int _maxOccurs;

        // <summary>
        // Number of items in the collection.
        // </summary>
        public abstract int Count
        {
            get;
        }

        // <summary>
        // Returns an XmlElement for each item in the collection.
        // </summary>
        public abstract XmlElement[] ToXmlElements(Encoding encoding, EOLType eol, SerializationContext context);

        // <summary>
        // Delegates OnCollectionChangeEvent can be used to specify the functional signature of methods that handle changes to an Xml Collection in the runtime.
        // </summary>
        // <param name="source">Object that has changed the collection.</param>
        // <param name="args" >Arguments given to the event handler for this method.</param>
        public delegate void OnCollectionChangeEvent(object source, EventArgs args);

        // <summary>
        // Delegates OnCollectionAddCompleteEvent can be used to specify the functional signature of methods that handle the insertion of Items into an Xml Collection in the runtime.
        // </summary>
        // <param name="source">Object that has changed the collection.</param>
        // <param name="args" >Arguments given to the event handler for this method.</param>
        public delegate void OnCollectionAddCompleteEvent(object source, XmlCollectionAddEventArgs args);

        // <summary>
        // Delegates OnCollectionAddEvent can be used to specify the functional signature of methods that handle items being inserted into an Xml Collection in the runtime.
        // </summary>
        // <param name="source">Object that has changed the collection.</param>
        // <param name="args" >Arguments given to the event handler for this method.</param>
        public delegate void OnCollectionAddEvent(object source, XmlCollectionAddEventArgs args);

        // <summary>
        // Delegates OnCollectionRemoveCompleteEvent can be used to specify the functional signature of methods that handle the removal of Items from an Xml Collection in the runtime.
        // </summary>
        // <param name="source">Object that has changed the collection.</param>
        // <param name="args" >Arguments given to the event handler for this method.</param>
        public delegate void OnCollectionRemoveCompleteEvent(object source, XmlCollectionRemoveEventArgs args);

        // <summary>
        // Delegates OnCollectionRemoveEvent can be used to specify the functional signature of methods that handle items being removed from an Xml Collection in the runtime.
        // </summary>
        // <param name="source">Object that has changed the collection.</param>
        // <param name="args" >Arguments given to the event handler for this method.</param>
        public delegate void OnCollectionRemoveEvent(object source, XmlCollectionRemoveEventArgs args);

        // <summary>
        // Subscribe to this event to be notified of when the collection of that has changed.
        // </summary>
        public event OnCollectionChangeEvent OnCollectionChange;

        // <summary>
        // Subscribe to this event to be notified of when the collection that is about to add an item in its internal collection representation.
        // </summary>
        public event OnCollectionAddEvent OnCollectionAdd;

        // <summary>
        // Subscribe to this event to be notified when the collection has added an item in its internal collection representation.
        // </summary>
        public event OnCollectionAddCompleteEvent OnCollectionAddComplete;

        // <summary>
        // Subscribe to this event to be notified when the collection is about to remove an item from its internal collection representation.
        // </summary>
        public event OnCollectionRemoveEvent OnCollectionRemove;

        // <summary>
        // Subscribe to this event to be notified when the collection has removed an item from its internal collection representation.
        // </summary>
        public event OnCollectionRemoveCompleteEvent OnCollectionRemoveComplete;

        // <summary>
        // Fires the OnCollectionChange event.
        // </summary>
        protected void FireOnCollectionChange()
        {
            if (this.OnCollectionChange != null)
            {
                this.OnCollectionChange(this, new EventArgs());
            }
        }

        // <summary>
        // Fires the OnCollectionAdd event.
        // </summary>
        protected void FireOnCollectionAdd(XmlCollectionAddEventArgs args)
        {
            if (this.OnCollectionAdd != null)
            {
                this.OnCollectionAdd(this, args);
            }
        }

        // <summary>
        // Fires the OnCollectionAddComplete event.
        // </summary>
        protected void FireOnCollectionAddComplete(XmlCollectionAddEventArgs args)
        {
            if (this.OnCollectionAddComplete != null)
            {
                this.OnCollectionAddComplete(this, args);
            }
        }

        // <summary>
        // Fires the OnCollectionRemove event
        // </summary>
        protected void FireOnCollectionRemove(XmlCollectionRemoveEventArgs args)
        {
            if (this.OnCollectionRemove != null)
            {
                this.OnCollectionRemove(this, args);
            }
        }

        // <summary>
        // Fires the OnCollectionRemoveComplete event
        // </summary>
        protected void FireOnCollectionRemoveComplete(XmlCollectionRemoveEventArgs args)
        {
            if (this.OnCollectionRemoveComplete != null)
            {
                this.OnCollectionRemoveComplete(this, args);
            }
        }

        // <summary>
        // Default initialiser used by the runtime, and parsing environment.
        // </summary>
        protected XmlCollectionBase()
        {
            ;
        }

        // <summary>
        // Initialises the collection with the name of the element to be used <paramref name="elementName"/> so that an XmlElement can be returned by the
        // object model representation via ToXmlElement, also the targetNamespace is used to ensure that the element is correctly namespace qualified.
        // A minOccurs, and maxOccurs value are used to represent the maximum number of elements that the collection will allow.
        // </summary>
        // <param name="elementName">Root element name that will be used in the creation of an XmlElement</param>
        // <param name="targetNamespace">The targetNamespace of the element being represented.</param>
        // <param name="minOccurs">The mimimum number of items this collection will allow</param>
        // <param name="maxOccurs">The maximum number of items this collection will allow</param>
        protected XmlCollectionBase(string elementName,string targetNamespace, int minOccurs, int maxOccurs)
        {
            _elementName = elementName;
            _targetNamespace = targetNamespace;
            _minOccurs= minOccurs;
            _maxOccurs= maxOccurs;
        }

        /// <summary>
        /// Checks the maximum and then the minimum. Each failure raises SerializationError, and it
        /// throws only when the handlers leave IgnoreError false. A _maxOccurs of -1 means there is
        /// no upper limit.
        /// </summary>
        public void ValidateCount(SerializationContext context)
        {
            // Count is read again for each check, so an override that is costly to compute is
            // evaluated more than once.
            if (Count > _maxOccurs && _maxOccurs != -1)
            {
                var args = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.InvalidCollectionCount,
                                                                                _elementName,
                                                                                context.IgnoreInvalidCollectionCounts);

                context.FireSerializationError(this, args);
                if (!args.IgnoreError)
                {
                    throw new LtValidationException("The Maximum number of [" + _elementName + "] elements allowed in this collection is " + _maxOccurs, null);
                }
            }
            if (Count < _minOccurs)
            {
                var args = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.InvalidCollectionCount,
                                                                                _elementName,
                                                                                context.IgnoreInvalidCollectionCounts);

                context.FireSerializationError(this, args);
                if (!args.IgnoreError)
                {
                    throw new LtValidationException("The Minimum number of [" + _elementName + "] elements allowed in this collection is " + _minOccurs, null);
                }
            }
        }

        /// <summary>
        /// Runs the same checks as ValidateCount but reports the result instead of throwing, and
        /// raises a single event even if both limits fail. It returns true when a handler chooses
        /// to ignore the error.
        /// </summary>
        public bool IsValidCount(SerializationContext context)
        {
            // && binds more tightly than ||, so this reads as (over the maximum and bounded) or
            // under the minimum.
            if (Count > _maxOccurs && _maxOccurs != -1 || Count < _minOccurs)
            {
                var args = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.InvalidCollectionCount,
                                                                                _elementName,
                                                                                context.IgnoreInvalidCollectionCounts);

                context.FireSerializationError(this, args);
                if (!args.IgnoreError)
                {
                    return false;
                }
            }
            return true;
        }
        // <summary>
        // Property used to retrieve the minOccurs value for the given collection.
        // </summary>
        public int MinOccurs
        {
            get
            {
                return _minOccurs;
            }
        }

        // <summary>
        // Property used to retrieve the maxOccurs value for the given collection.
        // </summary>
        public int MaxOccurs
        {
            get
            {
                return _maxOccurs;
            }
        }

        // <summary>
        // This operation throws an exception, as a collection will always return an array of XmlElements.
        // </summary>
        // <param name="includeDocHeader">Not implemented</param>
        // <param name="encoding">Not implemented</param>
        // <param name="eol">Not implemented</param>
        // <returns>Returns invalid operation exception.</returns>
        public override XmlElement ToXmlElement(bool includeDocHeader, Encoding encoding, EOLType eol,SerializationContext context)
        {
            // A collection maps to several elements, so callers must use ToXmlElements.
            throw new Exception("ToXmlElement is not valid for a Collection, use ToXmlElements");
        }

        // <summary>
        // Returns a string representing the object model data of the collection.
        // </summary>
        // <returns>XML formated string</returns>
        public override string ToString()
        {
            // This method returns a formated string representation with no further escape operations.
            XmlTextWriter tw = new XmlTextWriter();
            // The output is always tab-indented and written through SerializationContext.Default,
            // whatever context the collection was built with.
            tw.Formatting = System.Xml.Formatting.Indented;
            tw.IndentChars = "\t";
            ToXml(tw, false, "",SerializationContext.Default,false);
            // The cast relies on the parameterless XmlTextWriter writing to a StringWriter.
            return ((StringWriter)(tw.TextWriter)).ToString();
        }

        // <summary>
        // Property returns the Target Namespace of the element.
        // </summary>
        protected internal override string TargetNamespace
        {
            get
            {
                return this._targetNamespace;
            }
        }

        // <summary>
        // Property returns the Target Namespace of the element.
        // </summary>
        public override string Namespace
        {
            get
            {
                return this._targetNamespace;
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }

    }
}
