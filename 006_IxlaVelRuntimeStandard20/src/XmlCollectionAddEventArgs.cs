namespace IxlaVel.Runtime.Standard20
{
    using System;

    // <summary>
    // When inspecting an xml message it is sometimes useful to know when elements are added or removed from 
    // the abstract representation of the collection.
    // </summary>
    public class XmlCollectionAddEventArgs : EventArgs
    {
        // <summary>
        // Represented object being added to the collection.
        // </summary>
        private object _item;

        // <summary>
        // Initialises the class instance
        // </summary>
        // <param name="item">Object being added to the collection.</param>
        public XmlCollectionAddEventArgs(object item)
        {
            // The stored item may be null; it is passed on as given.
            this._item = item;
        }

        // <summary>
        // Returns the object being added to the collection.
        // </summary>
        public object item
        {
            get{
                return _item; 
            }
        }
    }
}
