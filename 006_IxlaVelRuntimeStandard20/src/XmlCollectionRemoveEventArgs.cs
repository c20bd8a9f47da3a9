namespace IxlaVel.Runtime.Standard20
{
    using System;

    public class XmlCollectionRemoveEventArgs : EventArgs
    {
        // <summary>
        // Index of the item being removed from the collection.
        // </summary>
        private int _index = -1;

        // <summary>
        // Initialises the class instance
        // </summary>
        // <param name="index">Index of the item to be removed from the collection.</param>
        public XmlCollectionRemoveEventArgs(int index)
        {
            // The index is stored as given and is not checked against the collection here.
            _index = index;
        }

        // <summary>
        // Returns the index of the item being removed from the collection.
        // </summary>
        public int index
        {
            get
            {
                return _index;
            }
        }
    }
}
