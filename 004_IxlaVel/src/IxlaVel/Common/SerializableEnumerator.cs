using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common
{
	/// <summary>
	/// http://stackoverflow.com/questions/3201322/how-do-i-return-a-serializable-empty-ienumerablet-or-ienumeratort
	/// </summary>
	/// <typeparam name="T"></typeparam>
	[Serializable]
	public class SerializableEnumerator<T> : MarshalByRefObject, IEnumerator<T>
	{
		/// <summary>
		/// Marked Serializable yet derived from MarshalByRefObject; the wrapped enumerator must
		/// also be serializable if an instance is ever serialised rather than proxied.
		/// </summary>
		IEnumerator<T> _innerEnum;

		/// <summary>
		/// This flag is set but never read by any member of this class.
		/// </summary>
		bool first = true;

		/// <summary>
		/// Create a new wrapper around an enumerator
		/// </summary>
		/// <param name="innerEnum"></param>
		public SerializableEnumerator( IEnumerator<T> innerEnum )
		{
			// Null is rejected so the forwarding members never have to test _innerEnum.
			if ( innerEnum == null )
				throw new ArgumentNullException( "innerEnum" );

			_innerEnum = innerEnum;
		}

		/// <summary>
		/// Return the current element in the enumeration
		/// </summary>
		public T Current
		{
			get { return _innerEnum.Current; }
		}
		object IEnumerator.Current
		{
			get { return _innerEnum.Current; }
		}

		/// <summary>
		/// Dispose of the enumerator
		/// </summary>
		public void Dispose()
		{
			// Disposing the wrapper disposes the wrapped enumerator as well; the wrapper takes
			// ownership of it.
			_innerEnum.Dispose();
		}

		/// <summary>
		/// Move to the next entry in the enumeration
		/// </summary>
		/// <returns></returns>
		public bool MoveNext()
		{
			return _innerEnum.MoveNext();
		}

		/// <summary>
		/// Set the enumeration to before the element the contains the first element 
		/// by calling MoveNext to point to the first element.
		/// </summary>
		public void Reset()
		{
			_innerEnum.Reset();
		}
	}
}
