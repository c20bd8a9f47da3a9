/*
 * Represents positions and ranges in text by zero-based line and column. TextLocation is a mutable
 * value pair ordered by line first and then by column, with (-1, -1) standing for no location.
 * TextSelection holds two locations, and its constructor orders them so Start does not come after
 * End. Union and Intersection combine selections through TextLocation's Min, Max and comparison
 * operators, treating null and the 0:0-0:0 Empty selection as no selection. Text output is
 * one-based by default.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace IxlaVel.Common
{
    /// <summary>
    ///   Holds information about a column and row position. Base Index of 0.
    /// </summary>
    [DebuggerDisplay("{Line,nq}:{Col,nq}")]
    [DebuggerStepThrough]
    [Serializable]
    public struct TextLocation : IComparable<TextLocation>
   {
      private int _line;
      private int _col;
      /// <summary>
      /// Sentinel (-1, -1) returned by Empty; IsEmpty compares against it, so any location holding
      /// -1 in both parts reads as empty.
      /// </summary>
      private static TextLocation _empty = new TextLocation(-1, -1);
      public static TextLocation Empty
      {
         get { return _empty; }
      }

      public TextLocation(TextLocation sel)
      {
         this._line = sel._line;
         this._col = sel._col;
      }
      /// <summary>
      ///  Zero based position of a line and column
      /// </summary>
      /// <param name="line">Zero index based line</param>
      /// <param name="col">Zero based character from left</param>
      public TextLocation(int line, int col)
      {
         this._line = line;
         this._col = col;
      }

      /// <summary>
      /// Reads the "line" and "col" entries; a null info throws ArgumentNullException.
      /// </summary>
      public TextLocation(SerializationInfo info, StreamingContext context)
      {
         if (info == null)
            throw new ArgumentNullException("info");
         this._line = (int)info.GetValue("line", typeof(int));
         this._col = (int)info.GetValue("col", typeof(int));
      }

      /// <summary>
      /// Both parts are settable; being a struct, a location read from a property is a copy, so
      /// changing it leaves the source unchanged.
      /// </summary>
      public int Col { get { return _col; } set { _col = value; } }
		
		public int Line { get {return _line;} set { _line = value; } }

      public bool IsEmpty
      {
         get
         {
            // Boxes _empty and goes through Equals(object), which matches on type and on both
            // parts.
            return Equals(_empty);
         }
      }

      public override string ToString()
      {
         // Default text is one-based and numeric, so location (0, 0) prints as "1:1".
         return ToString(TextLocationBaseIndex.OneBased,  TextLocationFormat.Numeric);
        }

        public string ToString(TextLocationBaseIndex indexBase, TextLocationFormat format)
        {
            // The sentinel prints as "Empty" in every format and index base.
            if (IsEmpty)
                return "Empty";

            int tempRow = _line;
            int tempCol = _col;

            if (indexBase == TextLocationBaseIndex.OneBased)
            {
                tempRow++;
                tempCol++;
            }

            if (format == TextLocationFormat.Text)
                return String.Format("Line {0} Col {1}", tempRow, tempCol);

            if (format == TextLocationFormat.Numeric)
                return String.Format("{0}:{1}", tempRow, tempCol);
            // Any format other than Text or Numeric throws.
            throw new ArgumentException("Unknown value " + format.ToString());
      }

      public override bool Equals(object obj)
      {
         // Only a boxed TextLocation can match; any other type returns false.
         if (obj.GetType() == typeof(TextLocation))
         {
            TextLocation other = ((TextLocation)obj);
            return other._line == this._line && other._col == this._col;
         }
         else
            return false;
      }

      public override int GetHashCode()
      {
         // XOR of the two parts, so (1, 2) and (2, 1) hash alike while Equals still tells them
         // apart.
         return _line.GetHashCode() ^ _col.GetHashCode();
      }

      /// <summary>
      /// The ordering operators compare lines first and columns only on the same line, so (1, 99)
      /// is less than (2, 0).
      /// </summary>
      public static bool operator >=(TextLocation x, TextLocation y)
      {
         if (x._line > y._line)
            return true;
         if (x._line == y._line)
            return x._col >= y._col;
         else
            return false;
      }
      public static bool operator >(TextLocation x, TextLocation y)
      {
         if (x._line > y._line)
            return true;
         if (x._line == y._line)
            return x._col > y._col;
         else
            return false;
      }
      public static bool operator <=(TextLocation x, TextLocation y)
      {
         if (x._line < y._line)
            return true;
         if (x._line == y._line)
            return x._col <= y._col;
         else
            return false;
      }
      public static bool operator <(TextLocation x, TextLocation y)
      {
         if (x._line < y._line)
            return true;
         if (x._line == y._line)
            return x._col < y._col;
         else
            return false;
      }
      public static bool operator ==(TextLocation x, TextLocation y)
      {
         return x._line == y._line && x._col == y._col;
      }
      public static bool operator !=(TextLocation x, TextLocation y)
      {
         return x._line != y._line || x._col != y._col;
      }
      /// <summary>
      /// On a tie y is returned, which holds the same values as x.
      /// </summary>
      public static TextLocation Min(TextLocation x, TextLocation y)
      {
         return x < y ? x : y;
      }
      public static TextLocation Max(TextLocation x, TextLocation y)
      {
         return x > y ? x : y;
      }

        #region IComparable<TextLocation> Members

        /// <summary>
        /// Same ordering as the operators: the line comparison decides unless the lines are equal,
        /// then the column comparison does.
        /// </summary>
        public int CompareTo(TextLocation other)
        {
            int rowDif = _line.CompareTo(other._line);

            if (rowDif != 0)
                return rowDif;

            return _col.CompareTo(other._col);
        }

        #endregion
    }

    /// <summary>
    /// Holds a start end location in a text doc. Determined by Line/Pos
    /// </summary>
    [DebuggerDisplay("({Start.Line,nq}:{Start.Col,nq})-({End.Line,nq}:{End.Col,nq})")]
    [DebuggerStepThrough]
    [Serializable]
    public class TextSelection : ISerializable
    {
        private TextLocation _start;
        private TextLocation _end;
        /// <summary>
        /// Empty is 0:0-0:0 rather than a sentinel, so a zero-length selection at the very start of
        /// the text equals Empty, which Union, Intersection and ToString treat as no selection.
        /// </summary>
        private static TextSelection _empty = new TextSelection(0, 0, 0, 0);

        public TextSelection(TextSelection sel) : this(sel.StartLine, sel.StartCol, sel.EndLine, sel.EndCol)
        {

        }
        /// <summary>
        /// A single location gives a zero-length selection whose IsEmpty is true.
        /// </summary>
        public TextSelection(TextLocation start) : this(start.Line, start.Col, start.Line, start.Col)
        {
        }
        public TextSelection(TextLocation start, TextLocation end) : this(start.Line, start.Col, end.Line, end.Col)
        {
        }

        public TextSelection(int startLine, int startCol) : this(startLine, startCol, startLine, startCol)
        {
        }

        /// <summary>
        /// Reorders the corners so Start does not come after End. Example: (5, 2, 3, 7) gives Start
        /// 3:7 and End 5:2, and (4, 9, 4, 1) on one line gives Start 4:1 and End 4:9.
        /// </summary>
        public TextSelection(int startLine, int startCol, int endLine, int endCol)
        {
            if (endLine < startLine)
            {
                _start = new TextLocation(endLine, endCol);
                _end = new TextLocation(startLine, startCol);
            }
            else if (startLine == endLine && endCol < startCol)
            {
                _start = new TextLocation(startLine, endCol);
                _end = new TextLocation(endLine, startCol);
            }
            else
            {
                _start = new TextLocation(startLine, startCol);
                _end = new TextLocation(endLine, endCol);
            }
        }

        /// <summary>
        /// Restores the two locations written by GetObjectData under "Start" and "End".
        /// </summary>
        protected TextSelection(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            _start = (TextLocation)info.GetValue("Start", typeof(TextLocation));
            _end = (TextLocation)info.GetValue("End", typeof(TextLocation));
        }

        public static TextSelection Empty
        {
            get
            {
                return _empty;
            }
        }

        /// <summary>
        /// True for a zero-length selection at any position, unlike equality with Empty, which
        /// holds only for 0:0-0:0.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return _start == _end;
            }
        }

        /// <summary>
        /// This setter, Start's and the four part setters store values as given without the
        /// constructor's reordering, so Start can end up after End if callers set it that way.
        /// </summary>
        public TextLocation End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }

        public TextLocation Start
        {
            get
            {
                return _start;
            }
            set
            {
                _start = value;
            }
        }

        /// <summary>
        /// Each part setter builds a new TextLocation that keeps the other part of the same corner.
        /// </summary>
        public int EndCol
        {
            get
            {
                return _end.Col;
            }
            set
            {
                _end = new TextLocation(_end.Line, value);
            }
        }

        public int StartCol
        {
            get
            {
                return _start.Col;
            }
            set
            {
                _start = new TextLocation(_start.Line, value);
            }
        }

        public int EndLine
        {
            get
            {
                return _end.Line;
            }
            set
            {
                _end = new TextLocation(value, _end.Col);
            }
        }

        public int StartLine
        {
            get
            {
                return _start.Line;
            }
            set
            {
                _start = new TextLocation(value, _start.Col);
            }
        }

        /// <summary>
        /// Two nulls are equal and a single null is unequal; otherwise all four values must match.
        /// The casts to Object keep the null checks from calling this operator again.
        /// </summary>
        public static bool operator ==(TextSelection x, TextSelection y)
        {
            if ((Object)x == null && (Object)y == null)
                return true;
            if ((Object)x != null && (Object)y != null)
                return x.StartLine == y.StartLine && x.StartCol == y.StartCol && x.EndLine == y.EndLine && x.EndCol == y.EndCol;
            else
                return false;
        }

        public static bool operator !=(TextSelection x, TextSelection y)
        {
            if ((Object)x == null && (Object)y == null)
                return false;
            if ((Object)x != null && (Object)y != null)
                return x.StartLine != y.StartLine || x.StartCol != y.StartCol || x.EndLine != y.EndLine || x.EndCol != y.EndCol;
            else
                return true;
        }

        public override bool Equals(object obj)
        {
            // Only an object of exactly TextSelection type can match, compared on the same four
            // values as the == operator.
            if (obj.GetType() == typeof(TextSelection))
            {
                TextSelection other = ((TextSelection)obj);
                return other.StartLine == StartLine && other.StartCol == StartCol && other.EndLine == EndLine && other.EndCol == EndCol;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Built from the same four values Equals compares, so equal selections hash equally.
            return ((StartLine * 397 ^ StartCol) * 397 ^ EndLine) * 397 ^ EndCol;
        }

        public override string ToString()
        {
            return ToString(TextLocationBaseIndex.OneBased);
        }

        public string ToString(TextLocationBaseIndex indexBase)
        {
            // Only the 0:0-0:0 selection prints as "Empty"; other zero-length selections print
            // both ends.
            if (this.Equals(TextSelection.Empty))
                return "Empty";

            // Example: Start 0:0 and End 2:5 print one-based as "1:1-3:6".
            return String.Format("{0}-{1}", _start.ToString(indexBase, TextLocationFormat.Numeric), _end.ToString(indexBase, TextLocationFormat.Numeric));
        }

        /// <summary>
        /// returns the union of the two selections
        /// </summary>
        /// <param name="a">selection, may be null (treated as Empty)</param>
        /// <param name="b">selection, may be null (treated as Empty)</param>
        /// <returns>The union of the two requested selections</returns>
        public static TextSelection Union(TextSelection a, TextSelection b)
        {
            if ((TextSelection)a == null)
                a = Empty;
            if ((TextSelection)b == null)
                b = Empty;

            // An Empty side returns the other argument itself rather than a new selection.
            if (a == Empty)
                return b;
            if (b == Empty)
                return a;
            
            // The union spans from the earlier start to the later end, covering any gap between
            // them: (1,0)-(1,5) and (3,0)-(3,2) give (1,0)-(3,2).
            return new TextSelection(TextLocation.Min(a.Start, b.Start), TextLocation.Max(a.End, b.End));
        }

        public static TextSelection Intersection(TextSelection a, TextSelection b)
        {
            if ((TextSelection)a == null)
                a = Empty;
            if ((TextSelection)b == null)
                b = Empty;

            // An Empty side has nothing in common with the other selection.
            if (a == Empty)
                return Empty;
            if (b == Empty)
                return Empty;
            // Swapping makes a the selection that starts first, so overlap depends only on a's end
            // and b's start.
            if (a.Start > b.Start)
            {
                TextSelection c = a;
                a = b;
                b = c;
            }
            // Selections that only touch, with a ending exactly where b starts, still intersect as
            // a zero-length selection at that point.
            if (a.End < b.Start)
                return Empty;
            // Example: a (1,0)-(3,5) and b (2,2)-(5,0) give (2,2)-(3,5).
            return new TextSelection(b.Start, TextLocation.Min(a.End, b.End));
        }
        public bool Intersects(TextSelection selection)
        {
            // An overlap equal to 0:0-0:0 matches Empty, so it counts as no intersection.
            return Intersection(this, selection) != Empty;
        }
        public bool Contains(TextLocation textLocation)
        {
            // Both ends are inclusive, so a location equal to End is contained.
            return textLocation >= this.Start && textLocation <= this.End;
        }

        /// <summary>
        /// Create a copy of this text selection making any changes requested by this callers parms. Any parm left as 'null' will remain
        /// unchanged in the returned copy.
        /// </summary>
        /// <param name="startLine">The new start line or null to leave unchanged</param>
        /// <param name="startCol">The new start col or null to leave unchanged</param>
        /// <param name="endLine">The new end line or null to leave unchanged</param>
        /// <param name="endCol">The new end col or null to leave unchanged</param>
        /// <returns>A copy of this object with updated properties as requested by the caller</returns>
        public TextSelection CopyAndModify(int? startLine = null, int? startCol = null, int? endLine = null, int? endCol = null)
        {
            int newStartLine = this.StartLine;
            int newStartCol = this.StartCol;
            int newEndLine = this.EndLine;
            int newEndCol = this.EndCol;

            if (startLine.HasValue)
                newStartLine = startLine.Value;

            if (startCol.HasValue)
                newStartCol = startCol.Value;

            if (endLine.HasValue)
                newEndLine = endLine.Value;

            if (endCol.HasValue)
                newEndCol = endCol.Value;

            // The copy goes through the main constructor, so it is reordered if the new values put
            // the end before the start.
            return new TextSelection(newStartLine, newStartCol, newEndLine, newEndCol);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            // These keys match those read by the protected serialization constructor.
            info.AddValue("Start", _start, typeof(TextLocation));
            info.AddValue("End", _end, typeof(TextLocation));
        }
    }
}
