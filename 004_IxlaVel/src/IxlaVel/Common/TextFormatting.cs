using System;
using System.Globalization;
using System.Xml;

namespace IxlaVel.Common
{
    /// <summary>
    /// Indentation setting: a space or tab character with a visible depth; the constructor rejects
    /// any other character.
    /// </summary>
    public struct TextFormatting
    {
        char indentChar; // This will be a tab or a space...
        int indentDepth;
        
        public static readonly TextFormatting Default = new TextFormatting( 4, ' ' );
        public static readonly TextFormatting None = new TextFormatting(0, ' ');
        /// <summary>
        /// Depth 1 of spaces, so each indent level is a single space.
        /// </summary>
        public static readonly TextFormatting FastInternal = new TextFormatting(1, ' ');
        public static readonly TextFormatting Tab2 = new TextFormatting(2, '\t' );
        public static readonly TextFormatting Tab4 = new TextFormatting(4, '\t');
        public static readonly TextFormatting Space2 = new TextFormatting(2, ' ');
        public static readonly TextFormatting Space4 = new TextFormatting(4, ' ');

        public TextFormatting( int visibleIndentDepth, char indentChar )
        {
            if ( indentChar == ' ' || indentChar == '\t' )
            {
                this.indentChar = indentChar;
                this.indentDepth = visibleIndentDepth;
            }
            else
                throw new System.ArgumentException( "indentChar must be a space or a tab" );

        }

        /// <summary>
        /// This is used to lighten the dependence of other projects.
        /// </summary>
        /// <param name="xmlElm">The XML element to read from</param>
        public TextFormatting(System.Xml.XmlElement xmlElm)
        {
            this.indentChar = ' ';
            this.indentDepth = 4;

            DeSerialize( xmlElm );
        }

        /// <summary>
        /// The size of the indentation in visible chars. This is either the tab stop size, or the number of spaces to be used for indenting
        /// </summary>
        public int VisibleIndentDepth
        {
            get { return indentDepth; }
        }

        /// <summary>
        /// The actual number of characters (either spaces or tabs) used for indenting each level.
        /// This will be 1 if IndentationChar is a tab and the number of VisibleIndentDepth otherwise.
        /// </summary>
        public int IndentationCharCount
        {
            // A tab counts as one character whatever its visible width; spaces need one per
            // visible column.
            get { return IndentationChar == '\t' ? 1 : VisibleIndentDepth; }
        }
        

        /// <summary>
        /// Either a space or a tab
        /// </summary>
        public char IndentationChar
        {
            get { return this.indentChar; }
        }
        
        public override string ToString()
        {
            // Return ether a tab char (ascii 09) or space chars...
            switch (IndentationChar)
            {
                case '\t':
                    return new string(this.indentChar, 1);
                case ' ' :
                    return new string(this.indentChar, VisibleIndentDepth);
                default :
                   throw new System.ArgumentException("Unknown type for indentChar" );
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is TextFormatting)
            {
                return ((TextFormatting)obj).indentChar == this.indentChar && ((TextFormatting)obj).indentDepth == this.indentDepth;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes only the character, so settings with different depths but the same character
            // share a hash, which is allowed since Equals still tells them apart.
            return (indentChar >> 8) + indentChar;
        }

        public static bool operator == (TextFormatting v1, TextFormatting v2)
        {
            return v1.IndentationChar == v2.IndentationChar && v1.VisibleIndentDepth == v2.VisibleIndentDepth ;
        }

        public static bool operator != (TextFormatting v1, TextFormatting v2)
        {
            return !( v1 == v2);
        }

        public void Serialize(XmlWriter writer)
        {
            writer.WriteAttributeString("indentCharCode", ((int)this.indentChar).ToString(NumberFormatInfo.InvariantInfo));
            // The attribute name is spelled as it is and must match the one read in DeSerialize,
            // or stored depths fall back to 4.
            writer.WriteAttributeString("inentDepth", indentDepth.ToString(NumberFormatInfo.InvariantInfo));
        }

        public void DeSerialize(System.Xml.XmlElement xmlElm)
        {
            string indentCharAttr = xmlElm.GetAttribute("indentCharCode");
            indentChar = ' ';
            int indentCharCode;
            // A missing or unparsable code leaves a space; a parsed code is cast unchecked, so it
            // can be a character the constructor would reject.
            if (int.TryParse(indentCharAttr, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out indentCharCode))
            {
                indentChar = (char)indentCharCode;
            }
            
            if( !int.TryParse(xmlElm.GetAttribute("inentDepth"), NumberStyles.Any, NumberFormatInfo.InvariantInfo,  out indentDepth ) )
            {
                // Depth defaults to 4 when the attribute is missing or unparsable.
                indentDepth = 4;
            }
        }

        public string IndentChars
        {
            get { return ToString(); }
        }
    }
}
