/*
 * Points a validation error at one zero-based line and column in a text document. FromObject
 * inspects an arbitrary object, such as XML line info or an XML parse or schema exception, and
 * builds a reference only when it carries a usable position. It converts the one-based positions
 * those types report to zero-based. Equality compares only Start, so any
 * IReferenceToErrorTextLocation with the same start matches.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace IxlaVel.Common.Validation
{
	[ System.Diagnostics.DebuggerDisplay( "Location Ref {Start,nq}" ) ]
	public class ReferenceToErrorTextLocation : IReferenceToError, IReferenceToErrorTextLocation
	{
		TextLocation textLocation = TextLocation.Empty;

		public static ReferenceToErrorTextLocation FromObject( object obj )
		{
			// HasLineInfo is checked first because a source without line info reports zeros, which
			// would otherwise land on the document start; if no case matches the method returns
			// null.
			if ( obj is IXmlLineInfo && ( obj as IXmlLineInfo ).HasLineInfo() )
				return new ReferenceToErrorTextLocation( obj as IXmlLineInfo );

			if ( obj is XmlException && ( obj as XmlException ).LineNumber > 0 && ( obj as XmlException ).LinePosition > 0 )
				return new ReferenceToErrorTextLocation( obj as XmlException );

			if ( obj is XmlSchemaException && ( obj as XmlSchemaException ).LineNumber > 0 && ( obj as XmlSchemaException ).LinePosition > 0 )
				return new ReferenceToErrorTextLocation( obj as XmlSchemaException );

			if (	obj is TextLocation )
				if(!((TextLocation)obj).IsEmpty)
					return new ReferenceToErrorTextLocation( (TextLocation) obj );
			
			return null;
		}

		public ReferenceToErrorTextLocation()										: this( TextLocation.Empty ) 			{}
		public ReferenceToErrorTextLocation( int lineNo, int colNo )				: this(new TextLocation(lineNo,colNo)){}

		public ReferenceToErrorTextLocation( TextLocation location )
		{
			textLocation = new TextLocation( Math.Max( 0, location.Line ), Math.Max( 0, location.Col ) );
		}
		public ReferenceToErrorTextLocation( IXmlLineInfo location )
		{
			textLocation = new TextLocation( Math.Max(0, location.LineNumber-1), Math.Max( 0, location.LinePosition-1 )); // 1 Based we need 0 based
		}
		/// <summary>
		/// These subtract one and rely on the TextLocation constructor above to clamp any negative
		/// result to zero.
		/// </summary>
		public ReferenceToErrorTextLocation( XmlException ex )						: this( new TextLocation(ex.LineNumber-1, ex.LinePosition -1  )) 	{}
		public ReferenceToErrorTextLocation( XmlSchemaException ex )				: this( new TextLocation(ex.LineNumber-1, ex.LinePosition -1  )) 	{}

		public virtual TextLocation Start
		{
			get { return textLocation;}
		}

		public virtual string ToString( int indent )
		{
			// The stored position is zero-based, so it is shown one-based for people, after indent
			// spaces.
			return new string( ' ', indent ) + Start.ToString( TextLocationBaseIndex.OneBased, TextLocationFormat.Numeric );
		}

		#region Overrides

		public override int GetHashCode()
		{
			return textLocation.GetHashCode();
		}
		public override bool Equals( object obj )
		{
			IReferenceToErrorTextLocation selection = obj as IReferenceToErrorTextLocation;
			if ( selection == null )
				return false;
			if (selection.Start != Start)
				return false;
			return true;

		}
		#endregion
	}
}
