/*
 * Defines the exception type for invalid parameters; all three constructors pass their arguments
 * straight to LtException.
 */
using System;

namespace IxlaVel.Runtime.Standard20
{
  public class LtInvalidParamException : LtException
  {
    public LtInvalidParamException()
    {
    }

    public LtInvalidParamException(string message) : base(message)
    {
    }

    public LtInvalidParamException(string message, Exception innerException) : base(message, innerException)
    {
    }
  }
}
