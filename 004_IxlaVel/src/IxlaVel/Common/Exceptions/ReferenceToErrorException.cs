/*
 * Exception that carries a ValidationData object and takes its Message from that object's
 * ErrorMessage and its Source from its SourceUri; setting Source throws.
 */
using System;
using IxlaVel.Common.Validation;

namespace IxlaVel.Common.Exceptions
{
   public class ReferenceToErrorException : Exception
   {
      /// <summary>
      /// The base message is left unset here because the Message override supplies it.
      /// </summary>
      public ReferenceToErrorException(ValidationData validationData)
      {
         if (validationData == null) throw new ArgumentNullException("validationData");

         this.ValidationData = validationData;
      }

      public ReferenceToErrorException(ValidationData validationData, Exception innerException)
         : base(validationData?.ErrorMessage, innerException)
      {
         if (validationData == null) throw new ArgumentNullException("validationData");

         this.ValidationData = validationData;
      }

      public ValidationData ValidationData { get; private set; }

      public override string Message
      {
         get
         {
            return ValidationData.ErrorMessage;
         }
      }

      public override string Source
      {
         get
         {
            return ValidationData.SourceUri;
         }
         set
         {
            throw new NotSupportedException();
         }
      }
   }
}
