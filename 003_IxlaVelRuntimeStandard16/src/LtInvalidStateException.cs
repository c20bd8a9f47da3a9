/*
 * Defines the exception type for invalid state; all three constructors pass their arguments
 * straight to LtException.
 */
using System;

namespace IxlaVel.Runtime.Standard20
{
  public class LtInvalidStateException : LtException
  {
    public LtInvalidStateException()
    {
    }

    public LtInvalidStateException(string message) : base(message)
    {
    }

    public LtInvalidStateException(string message, Exception innerException) : base(message, innerException)
    {
    }
  }
}
