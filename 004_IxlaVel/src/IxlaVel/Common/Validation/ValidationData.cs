/*
 * Holds one validation message: severity, text, optional code, the source URI, an optional
 * suggested sink and any number of references locating it in text. Every constructor funnels into
 * the one taking a sequence of references, which drops null entries, so callers can pass optional
 * references unchecked. Equality compares severity, message, code, sink, the references in order
 * and the source URI, while the hash uses only severity, message and code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxlaVel.Common.Validation
{
	[ System.Diagnostics.DebuggerDisplay( "ValidationData {Severity}:{ErrorMessage}" ) ]
	public class ValidationData
	{
		/// <summary>
		/// Shared zero-length array for returning no results without allocating a new one.
		/// </summary>
		public static readonly ValidationData[] EmptyArray = new ValidationData[0];

		/// <summary>
		/// Values rise with severity, from None at 0 to Critical at 4, so severities can be
		/// compared numerically.
		/// </summary>
		public enum SeverityType
		{
			Critical = 0x04,
			Error = 0x03,
			Warning = 0x02,
			Information = 0x01, // Not reported
			None = 0x00 // Not actually error messages this just locates the text
		}

		string sourceUri;
		/// <summary>
		/// Defaults to Error, but the main constructor always overwrites it with the value passed
		/// in.
		/// </summary>
		SeverityType severityType = SeverityType.Error;

		string errorMessage;
		IValidationSink validationSink;

		readonly List<IReferenceToError> references = new List<IReferenceToError>();

		/// <summary>
		/// Constructors assign errorCode unchanged, so a caller may set it to null; GetHashCode and
		/// Equals both cope with null.
		/// </summary>
		string errorCode = "";

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage )
			: this( sourceUri, errorType, errorMessage, String.Empty, null, null, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode )
			: this( sourceUri, errorType, errorMessage, errorCode, null, null, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, IReferenceToError refToSchemaitem )
			: this( sourceUri, errorType, errorMessage, String.Empty, null, refToSchemaitem, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode, IReferenceToError refToSchemaitem )
			: this( sourceUri, errorType, errorMessage, errorCode, null, refToSchemaitem, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, IReferenceToError refToSchemaitem1, IReferenceToError refToSchemaitem2 )
			: this( sourceUri, errorType, errorMessage, String.Empty, null, refToSchemaitem1, refToSchemaitem2 ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode, IReferenceToError refToSchemaitem1, IReferenceToError refToSchemaitem2 )
			: this( sourceUri, errorType, errorMessage, errorCode, null, refToSchemaitem1, refToSchemaitem2 ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, IValidationSink suggestedValidationSink )
			: this( sourceUri, errorType, errorMessage, String.Empty, suggestedValidationSink, null, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode, IValidationSink suggestedValidationSink )
			: this( sourceUri, errorType, errorMessage, errorCode, suggestedValidationSink, null, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, IValidationSink suggestedValidationSink, IReferenceToError refToSchemaitem )
			: this( sourceUri, errorType, errorMessage, String.Empty, suggestedValidationSink, refToSchemaitem, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode, IValidationSink suggestedValidationSink, IReferenceToError refToSchemaitem )
			: this( sourceUri, errorType, errorMessage, errorCode, suggestedValidationSink, refToSchemaitem, null ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, IValidationSink suggestedValidationSink, IReferenceToError refToSchemaitem1, IReferenceToError refToSchemaitem2 )
			: this( sourceUri, errorType, errorMessage, String.Empty, suggestedValidationSink, refToSchemaitem1, refToSchemaitem2 ) { }

		[ System.Diagnostics.DebuggerStepThrough ]
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode, IValidationSink suggestedValidationSink, IReferenceToError refToSchemaitem1, IReferenceToError refToSchemaitem2 )
			: this( sourceUri, errorType, errorMessage, errorCode, suggestedValidationSink, new [] { refToSchemaitem1, refToSchemaitem2 } ) { }

		/// <summary>
		/// The references sequence itself must not be null because it is enumerated directly; only
		/// null items inside it are skipped.
		/// </summary>
		public ValidationData( string sourceUri, SeverityType errorType, string errorMessage, string errorCode, IValidationSink suggestedValidationSink, IEnumerable<IReferenceToError> references )
		{
			this.sourceUri = sourceUri;
			this.validationSink = suggestedValidationSink;
			this.errorMessage = errorMessage;
			this.severityType = errorType;
			this.errorCode = errorCode;

			foreach ( IReferenceToError reference in references )
			{
				if ( reference != null )
					this.references.Add( reference );
			}
		}

		public string SourceUri
		{
			get { return sourceUri; }
			set { sourceUri = value; }
		}

		public string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}

		public SeverityType Severity
		{
			get { return severityType; }
			set { severityType = value; }
		}

		public string ErrorCode
		{
			get { return errorCode; }
			set { errorCode = value; }
		}

		public IReferenceToError[] References
		{
			// ToArray returns a new array on each call, so modifying the result leaves this object
			// unchanged.
			get { return references.ToArray(); }
		}

		public IValidationSink SuggestedValidationSink
		{
			get { return validationSink; }
			set { validationSink = value; }
		}

		/// <summary>
		/// Appends to the same list the constructor fills, so the reference becomes the last item
		/// in References and takes part in Equals.
		/// </summary>
		protected internal void AddSchemaRefernce( IReferenceToError reference )
		{
			references.Add( reference );
		}

		#region Overrides

		/// <summary>
		/// Hashes a subset of the fields Equals compares, so equal objects always hash alike; null
		/// message or code is skipped instead of hashed.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = 0;
			hashCode = ( 0 ) ^ severityType.GetHashCode();
			if ( errorMessage != null )
				hashCode = hashCode ^ errorMessage.GetHashCode();

			if ( errorCode != null )
				hashCode = hashCode ^ errorCode.GetHashCode();
			return hashCode;
		}

		public override bool Equals( object obj )
		{
			ValidationData errorObj = obj as ValidationData;
			if ( errorObj == null )
				return false;
			// Identical instances return early, before the field and reference comparisons.
			if ( errorObj == this )
				return true;

			if ( severityType != errorObj.severityType )
				return false;
			// String comparison is by value here, and two null messages count as equal.
			if ( errorMessage != errorObj.errorMessage )
				return false;
			if ( errorCode != errorObj.errorCode )
				return false;

			// The static object.Equals treats two null sinks as equal and one null sink as
			// unequal.
			if( !Equals( validationSink, errorObj.validationSink))
				return false;

			if ( References.Length != errorObj.References.Length )
				return false;

			// References must match pairwise in the same order; the same references in a different
			// order are not equal.
			for ( int i = 0; i < References.Length; i++ )
			{
				if ( !References[ i ].Equals( errorObj.References[ i ] ) )
				{
					return false;
				}
			}

			// The source URI is compared last, through FileHelper.IsUriEqual rather than plain
			// string equality.
			if ( !FileHelper.IsUriEqual( sourceUri, errorObj.sourceUri, false ) )
				return false;
			return true;
		}
		#endregion

		/// <summary>
		/// Example: indent 2, severity Error, message Bad, URI a.xml and one reference gives "
		/// Error : Bad (a.xml [X])", where X is that reference's ToString(0); without references
		/// the brackets are left out.
		/// </summary>
		public string ToString( int indent )
		{
			string str = new string( ' ', indent ) + severityType + " : " + errorMessage + " (" + SourceUri;
			if ( ( References.Length > 0 ) )
			{
				str += " [";
				for ( int i = 0; i < References.Length; i++ )
				{
					if ( i != 0 )
						str += ", ";
					str += References[ i ].ToString( 0 );
				}
				str += "]";
			}
			str += ")";
			return str;
		}
	}
}
