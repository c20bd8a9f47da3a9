using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common
{
	/// <summary>
	/// http://stackoverflow.com/questions/3201322/how-do-i-return-a-serializable-empty-ienumerablet-or-ienumeratort
	/// Wraps an IEnumerator so that it can be passed across Remoting boundaries.
	/// </summary>
	/// <typeparam name="T">element type to be enumerated</typeparam>
	public class EnumeratorMarshalByValueAdapter<T> :
		  MarshalByRefObject, IEnumerator<T>, IEnumerator
	{
		/// <summary>
		/// Although named marshal-by-value, this derives from MarshalByRefObject, so remote callers
		/// get a proxy and every call goes back to the wrapped enumerator.
		/// </summary>
		IEnumerator<T> _innerEnum;

		/// <summary>
		/// Initialize a new wrapper around a enumerator
		/// </summary>
		/// <param name="inner"></param>
		public EnumeratorMarshalByValueAdapter( IEnumerator<T> inner )
		{
			// A null enumerator is rejected up front so that every member can dereference
			// _innerEnum without checking.
			if ( inner == null )
				throw new ArgumentNullException( "inner" );

			_innerEnum = inner;
		}

		/// <summary>
		/// Return the current element in the enumeration
		/// </summary>
		T IEnumerator<T>.Current
		{
			get { return _innerEnum.Current; }
		}
		/// <summary>
		/// Return the current element in the enumeration
		/// </summary>
		object IEnumerator.Current
		{
			get { return _innerEnum.Current; }
		}

		bool IEnumerator.MoveNext()
		{
			return _innerEnum.MoveNext();
		}

		void IEnumerator.Reset()
		{
			// Reset is forwarded as is; iterator-block enumerators throw NotSupportedException
			// here.
			_innerEnum.Reset();
		}
		void IDisposable.Dispose()
		{
			_innerEnum.Dispose();
		}
	}
}
