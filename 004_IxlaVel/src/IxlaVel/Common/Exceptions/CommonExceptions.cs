using System;

namespace IxlaVel.Common.Exceptions
{
	/// <summary>
	/// A named item (assembly, class, property, row...) could not be found.
	/// </summary>
	public class ItemNotFoundException : Exception
	{
		public ItemNotFoundException( string message ) : base( message ) { }
	}

	/// <summary>
	/// The code reached a state its own logic should have ruled out.
	/// </summary>
	public class InternalLogicException : Exception
	{
		public InternalLogicException( string message ) : base( message ) { }
	}

	/// <summary>
	/// An operation was called while the object was in a state that does not allow it.
	/// </summary>
	public class InvalidStateException : Exception
	{
		public InvalidStateException( string message ) : base( message ) { }
	}

	/// <summary>
	/// The user cancelled the operation.
	/// </summary>
	public class CancelledException : Exception
	{
		public CancelledException( string message ) : base( message ) { }
	}

	/// <summary>
	/// The document a reader was created over changed while it was being read.
	/// </summary>
	public class UnderlyingDocumentHasChangedException : Exception
	{
		public UnderlyingDocumentHasChangedException( string message ) : base( message ) { }
	}
}
