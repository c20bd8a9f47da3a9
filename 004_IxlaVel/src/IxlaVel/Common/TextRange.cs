using System;

namespace IxlaVel.Common
{
	/// <summary>
	/// A range of characters in a text, from Start up to but not including End. Deleted stands
	/// for no range (no match, or text that has gone).
	/// </summary>
	public struct TextRange : IEquatable<TextRange>
	{
		public static readonly TextRange Deleted = new TextRange( -1, -1 );

		public TextRange( int start, int endExclusive )
		{
			Start = start;
			End = endExclusive;
		}

		public int Start { get; private set; }

		public int End { get; private set; }

		public int Length
		{
			get { return End - Start; }
		}

		public bool Equals( TextRange other )
		{
			return Start == other.Start && End == other.End;
		}

		public override bool Equals( object obj )
		{
			return obj is TextRange && Equals( (TextRange)obj );
		}

		public override int GetHashCode()
		{
			return ( Start * 397 ) ^ End;
		}

		public static bool operator ==( TextRange a, TextRange b )
		{
			return a.Equals( b );
		}

		public static bool operator !=( TextRange a, TextRange b )
		{
			return !a.Equals( b );
		}

		public override string ToString()
		{
			return Start + "-" + End;
		}
	}
}
