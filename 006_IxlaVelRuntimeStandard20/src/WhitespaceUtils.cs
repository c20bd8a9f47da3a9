// <summary>
// The WhitespaceUtils are used to mirror Whitespace processing rules http://www.w3.org/TR/xmlschema-2/#rf-whiteSpace
// This should be implemented by the environment, as the schemas whiteSpace facet, but must be implemented by default.
// </summary>
namespace IxlaVel.Runtime.Standard20
{
	using System;
	using System.Text;

	public class WhitespaceUtils
	{
		/// <summary>
		/// Support a valued of whiteSpace facet
		/// THis function does nothing special, but is left for completeness.
		/// </summary>
		/// <param name="val">Original Value</param>
		public static string Preserve(string val)
		{
			if (val == null)
			{
				throw new LtInvalidValueException("Value cannot be null.");
			}
			// Line breaks are normalised as an XML parser would do it: "\r\n" and a lone '\r' both
			// become '\n'. Strings without a '\r' are returned as they are, with no new string
			// created.
			int CR_index = val.IndexOf('\r');

			if (CR_index == -1)
			{
				return val;
			}
			else
			{
				// The pair is replaced first, so that "\r\n" turns into one '\n' and not two.
				String newVal = val.Replace("\r\n", "\n");
				newVal = newVal.Replace('\r', '\n');
				return newVal;
			}
		}

		/// <summary>
		/// Support a valued of whiteSpace facet
		/// This function makes any whitespace element a <space/> charactor.
		/// </summary>
		/// <param name="val">Original Value</param>
		/// <remarks> This function implements the conversion of Whitespace characters arrive to <space/> characters http://www.w3.org/TR/xmlschema-2/#rf-whiteSpace </remarks>
		public static string Replace (string val)
		{
			if (val == null)
			{
				throw new LtInvalidValueException("Value cannot be null.");
			}
			// Replace '\r' '\n'
			val = val.Replace("\r\n", " ");
			val = val.Replace('\r', ' ');
			val = val.Replace('\n', ' ');
			val = val.Replace('\t', ' ');
			return val;
		}

		/// <summary>
		/// Support a valued of whiteSpace facet
		/// Functions implements the 'collapse' behaviour of whitespaces, as seen on http://www.w3.org/TR/xmlschema-2/#rf-whiteSpace
		/// </summary>
		/// <param name="val">Original Value</param>
		public static string Collapse(string val)
		{
			if (val == null)
			{
				throw new LtInvalidValueException("Value cannot be null.");
			}
			// Firstly, check if there's anything to do at all
			bool RequiresCollapsiong = false;
			// Starts as true so that leading whitespace is detected as needing work.
			bool prevEvalWs = true;

			// This first pass only checks whether a rebuild is needed: leading whitespace, any
			// whitespace other than a space, or two whitespace characters in a row. A single
			// trailing space is dealt with further down.
			for (int i = 0; i < val.Length; i++)
			{
				char ch = val[i];
				if (ch == '\r' || ch == '\t' || ch == '\n' || ch == ' ')
				{
					if (prevEvalWs)
					{
						// r, ' ', n
						RequiresCollapsiong = true;
						break;
					}
					else
					{
						if (ch != ' ')
						{
							// r n tab
							RequiresCollapsiong = true;
							break;
						}
						else
						{
							prevEvalWs = true;
						}
					}
				}
				else
				{
					// reset this flag
					prevEvalWs = false;
				}
			}          
			if (RequiresCollapsiong)
			{
				// Runs of whitespace become one space, and leading whitespace is dropped because
				// prevEvalWs starts as true. For example "\t a \n b " becomes "a b".
				var newVal = new StringBuilder(val.Length); // is at least as short as the orig                       
				prevEvalWs = true;

				for (int i = 0; i < val.Length; i++)
				{
					char ch = val[i];
					if (ch == '\r' || ch == '\t' || ch == '\n' || ch == ' ')
					{
						if (!prevEvalWs)
						{
							newVal.Append(' ');
							prevEvalWs = true;
						}
					}
					else
					{
						newVal.Append(ch);
						prevEvalWs = false;
					}
				}
				// Trim
				if (newVal.Length > 0 && newVal[newVal.Length - 1] == ' ')
				{
					return newVal.ToString(0, newVal.Length - 1);
				}
				else
				{
					return newVal.ToString();
				}
			}
			else
			{
				// Trim even though there's nothing else to do
				if (val.Length > 0 && val[val.Length - 1] == ' ')
				{
					return val.Substring(0, val.Length - 1);
				}
				else
				{
					return val;
				}
			}
		}

		/// <summary>
		///  Converts the string according to the behaviour described in http://www.w3.org/TR/xmlschema-2/#rf-whiteSpace
		/// This is on of the Collapse, Preserve, Replace methods.
		/// </summary>
		public enum WhitespaceRule
		{
			None,
			Preserve,
			Replace,
			Collapse
		}

		/// <summary>
		/// None returns the value unchanged, including null; the other three rules throw on null.
		/// </summary>
		public static string ApplyRule(WhitespaceRule rule, string val)
		{
			switch (rule)
			{
				case WhitespaceRule.None:
					return val;
				case WhitespaceRule.Collapse:
					return Collapse(val);
				case WhitespaceRule.Preserve:
					return Preserve(val);
				case WhitespaceRule.Replace:
					return Replace(val);
				default:
					throw new Exception("Unknown WhitespaceRule " + rule);
			}
		}
	}
}
