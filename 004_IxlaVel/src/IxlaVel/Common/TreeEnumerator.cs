using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common
{
    /// <summary>
    /// Specifies a tree enumerator that holds the current item, and is responsible for traversing a tree
    /// </summary>
    /// <typeparam name="T">The class of the current value that's being enumerated</typeparam>
    public abstract class TreeEnumerator<T> :
        IEnumerator<T> where T:class
    {
        /// <summary>
        /// The enumerated type
        /// </summary>
        public T Current
        {
            get
            {
                // Null before the first MoveNext and after Reset.
                return this._Current;
            }
        }

        /// <summary>
        /// The like-implemented enumerated type
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return this._Current;
            }
        }

        /// <summary>
        /// Releases all resources used by the TreeEnumerator<T>()
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        public void Reset()
        {
            // Only clears the current item; Reset is not virtual, so any traversal state a
            // subclass keeps is left as it is.
            this._Current = null;
        }

        /// <summary>
        /// Gets the enumerator itself
        /// </summary>
        /// <returns>The enumerator</returns>
        public virtual TreeEnumerator<T> GetEnumerator()
        {
            // Returns the same instance, so foreach over it works and continues from the current
            // position rather than restarting.
            return this;
        }


        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        /// <returns>true if the enumerator was successfully advanced to the 
        /// next element; false if the enumerator has passed the end of the collection.</returns>
        public abstract bool MoveNext();

        /// <summary>
        /// The current reference item in the tree
        /// </summary>
        protected T _Current;
    }
}
