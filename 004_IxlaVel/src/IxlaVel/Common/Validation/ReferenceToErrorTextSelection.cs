/*
 * Points a validation error at a span of text held as one TextSelection, with Start and End
 * exposing its two ends.
 */
namespace IxlaVel.Common.Validation
{
	[ System.Diagnostics.DebuggerDisplay( "Selection Ref {Selection,nq}" ) ]
	public class ReferenceToErrorTextSelection : IReferenceToError, IReferenceToErrorTextLocation, IReferenceToErrorTextSelection
	{
		TextSelection textSelection = TextSelection.Empty;

		/// <summary>
		/// The parameterless form uses TextSelection.Empty, the same value the field starts with.
		/// </summary>
		public ReferenceToErrorTextSelection()													: this( TextSelection.Empty ) 											{}
		public ReferenceToErrorTextSelection( TextLocation start, TextLocation end )			: this( new TextSelection( start, end ) )								{}
		public ReferenceToErrorTextSelection( int startLineNo, int startColNo, int endLineNo, int endColNo ) : this( new TextSelection( startLineNo, startColNo, endLineNo, endColNo)){}
		public ReferenceToErrorTextSelection( TextSelection selection )
		{
			textSelection = selection;
		}

		public virtual TextSelection Selection
		{
			get { return textSelection;}
		}

		public virtual TextLocation End
		{
			get { return textSelection.End; }
		}
		public virtual TextLocation Start
		{
			get { return textSelection.Start;}
		}

		/// <summary>
		/// Formats the span one-based for display, prefixed by the given number of spaces.
		/// </summary>
		public virtual string ToString( int indent )
		{
			return new string( ' ', indent ) + Selection.ToString( TextLocationBaseIndex.OneBased );
		}

		#region Overrides

		public override int GetHashCode()
		{
			return textSelection.GetHashCode();
		}
		/// <summary>
		/// Only objects implementing IReferenceToErrorTextSelection with an equal Selection match,
		/// so a location-only reference never equals this one, even at the same start.
		/// </summary>
		public override bool Equals( object obj )
		{
			IReferenceToErrorTextSelection selection = obj as IReferenceToErrorTextSelection;
			if ( selection == null )
				return false;
			if (!selection.Selection.Equals(Selection))
				return false;
			return true;

		}
		#endregion
	}
}
