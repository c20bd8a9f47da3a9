/*
 * Holds editable text either as one plain string or as a linked list of string blocks, so inserts
 * and removals only rebuild the blocks near the edit. Positional edits page the text first, and
 * only the Value setter returns it to a plain string. Every public edit raises Changing, applies
 * the change through the private insert and remove helpers, then raises Changed, whose raiser also
 * keeps the cached character count in step. Offsets are resolved by walking blocks from the first
 * one and summing their lengths. The reader and writer handed out subscribe to Changed so they
 * fail once other code edits the text under them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using IxlaVel.Common.Exceptions;

namespace IxlaVel.Common
{
   /// <summary>
   /// Implements IComparable&lt;string&gt;, so a document can be checked against a plain string
   /// without first joining its blocks.
   /// </summary>
   public class PagedDocument : IComparable<string>
   {
      /// <summary>
      /// Block list used once the text is paged; node order is text order. It is null while the
      /// text is held in fSimpleDocument.
      /// </summary>
      private LinkedList<string> fPagedDocument;
      /// <summary>
      /// Whole text in plain mode; PrepareFormattedDocument nulls it after cutting it into blocks,
      /// and the Value setter restores it while discarding the blocks. Both fields are null for a
      /// new document, which reads as empty.
      /// </summary>
      private string fSimpleDocument;

      /// <summary>
      /// Raised before an edit is applied, with the start offset, the end of the replaced range in
      /// the old text and the inserted text; Count still reports the old length at this point.
      /// </summary>
      public event EventHandler<DocumentChangedArgs> Changing;
      protected virtual void OnChanging( int startOffset, int deletionEndOffset, string insertedText )
      {
          EventHandler<DocumentChangedArgs> handler = Changing; // Read to prevent possible NULL races...
          if (handler != null)
          {
              handler(this, new DocumentChangedArgs(startOffset, deletionEndOffset, insertedText));
          }
      }

      /// <summary>
      /// Only OnChanged adjusts this, so every edit path must reach OnChanged for Count,
      /// SubString's range check and the writer's offset check to stay correct.
      /// </summary>
      int fCount; // Used to eliminate walking the entire linked list every time

      // The block size is used to determine how we allocate our paged storage...
      public PagedDocument() : this( DefaultBlockSize)
      {
      }

      private const int DefaultBlockSize = 8096;

      /// <summary>
      /// The block size limits how far a block may grow in place before it is split, and sets the
      /// length of the blocks cut from a plain string.
      /// </summary>
      public PagedDocument( int blockSize )
      {
         fBlockSize = blockSize;
      }

      public event EventHandler<DocumentChangedArgs> Changed;

      protected virtual void OnChanged( int startOffset, int deletionEndOffset, string insertedText )
      {
          // Example: with Count 10, Remove(2, 3) gives 10 - (5 - 2) + 0 = 7, and Replace(2, 3,
          // "xy") gives 10 - 3 + 2 = 9.
          fCount = fCount - (deletionEndOffset - startOffset);
          fCount += insertedText.Length; // DO this first so make sure Count is up to date for event handlers

          EventHandler<DocumentChangedArgs> handler = Changed; // Read to prevent possible NULL races...
          if ( handler != null )
            {
                handler(this, new DocumentChangedArgs(startOffset, deletionEndOffset, insertedText));
            }
      }

      public string Value
      {
         // Plain mode returns the stored string as is; paged mode joins the blocks by reading them
         // through a BlockReader.
         get
         {
            if ( fSimpleDocument != null )
               return fSimpleDocument;

            // Paged...
            if ( fPagedDocument != null )
            {
               using (TextReader reader = GetTextReader() )
               return reader.ReadToEnd();
            }

            return String.Empty;
         }

         set
         {
            // Assigning text equal to the current content returns here without raising either
            // event.
            if (Equals(value))
               return;

            // The whole old text counts as deleted, so OnChanged turns the count into exactly the
            // new length.
            int count = Count;
            OnChanging(0, count, value );
            // Dropping the blocks puts the document back into plain mode; the next positional edit
            // pages it again.
            fPagedDocument = null;
            fSimpleDocument = value;
            OnChanged( 0, count, fSimpleDocument );
         }
      }

      public void Insert(int offset, string text)
      {
          // Insertion deletes nothing, so the start and the deletion end are both the offset.
          OnChanging(offset, offset, text);
          InternalInsert(offset, text);
          OnChanged(offset, offset, text);
      }

      /// <summary>
      /// Splices text into the block holding the offset. The block is rebuilt in place while it
      /// stays under the block size; otherwise it is replaced by several blocks of at most three
      /// quarters of the block size.
      /// </summary>
      private void InternalInsert(int offset, string text)
        {
            if (text.Length == 0)
                return;

            PrepareFormattedDocument(); // NOP if it is already paged

            // find the node which holds the offset
            int nodeStartOffset;
            // At a block boundary GetNode returns the earlier block, so text inserted there goes
            // onto that block's end; an offset past the text's end yields null.
            LinkedListNode<string> node = GetNode(offset, out nodeStartOffset);
            if (node == null)
                throw new ArgumentOutOfRangeException("offset", "Index out of range");

            // insert the text into that node
            string head = node.Value.Substring(0, offset - nodeStartOffset);
            string tail = node.Value.Substring(offset - nodeStartOffset, node.Value.Length - (offset - nodeStartOffset));
            // The test is strictly below the block size, so a block that would reach exactly
            // fBlockSize takes the split route.
            if (node.Value.Length + text.Length < fBlockSize)
            {
                StringBuilder sb = new StringBuilder(node.Value.Length + text.Length);
                sb.Append(head);
                sb.Append(text);
                sb.Append(tail);
                node.Value = sb.ToString();
                return;
            }

            // if too large after insertion, replace the node with a couple of nodes
            var list = new List<StringBuilder>();
            // Example: the default 8096 gives pieces of 6072; Math.Max keeps the piece size at
            // least 1 for tiny block sizes.
            int splitSize = Math.Max(1, fBlockSize * 3 / 4);
            // head, text and tail share one list, so a piece can span their boundaries: with a
            // piece size of 6, head "abcd" and text "efghij" become "abcdef" and "ghij".
            Split(head, splitSize, list);
            Split(text, splitSize, list);
            Split(tail, splitSize, list);

            // Adding each piece before the old node keeps the pieces in order; removing the old
            // node afterwards leaves them in its place.
            foreach (StringBuilder sb in list)
                fPagedDocument.AddBefore(node, sb.ToString());

            fPagedDocument.Remove(node);
        }

        /// <summary>
        /// Fills the last builder in the list up to splitSize characters, then starts a new one.
        /// When the last builder is full, the pass that adds the new builder appends zero
        /// characters and the next pass fills it.
        /// </summary>
        static void Split(string text, int splitSize, List<StringBuilder> list)
        {
            for (int i = 0; i < text.Length; )
            {
                if (list.Count == 0)
                    list.Add(new StringBuilder(splitSize));
                StringBuilder sb = list[list.Count - 1];
                if (sb.Length >= splitSize)
                {
                    list.Add(new StringBuilder(splitSize));
                }
                int length = Math.Min(splitSize - sb.Length, text.Length - i);
                sb.Append(text, i, length);
                i += length;
            }
        }

        public void Remove(int offset, int length)
      {
          OnChanging(offset, offset + length, String.Empty );
          InternalRemove(offset, length);
          OnChanged( offset, offset + length, String.Empty );
      }

        /// <summary>
        /// Keeps the part of the start block before the range, deletes every following block lying
        /// wholly inside it, and joins the surviving end of the last block touched onto the start
        /// block.
        /// </summary>
        void InternalRemove(int offset, int length)
        {
            if (length == 0)
                return;

            PrepareFormattedDocument(); // if not already paged make sure it is...

            // Store required TO end of node...
            int nodeStartOffset;
            // At a block boundary this is the earlier block, whose whole content then becomes
            // head.
            LinkedListNode<string> node = GetNode(offset, out nodeStartOffset);
            if (node == null)
                throw new ArgumentOutOfRangeException("offset", "Index out of range");

            // remove the text from that node
            int removalStartOffset = offset - nodeStartOffset; // where to remove from
            string head = node.Value.Substring(0, removalStartOffset);

            string tail = "";

            // The range ends inside this block or exactly at its end, so the rest of this block is
            // the tail and no other block changes.
            if (node.Value.Length >= removalStartOffset + length)
            {
               // We have enough in this node to finish up the remove...
               tail = node.Value.Substring(removalStartOffset + length);
            }
            else
            {
               // Example: start block "abcdef" with removal from its index 4 and length 5; two
               // characters come off this block, leaving 3 to take from the blocks that follow.
               int nodeRemainder = node.Value.Length - removalStartOffset;
               int remainingAmountToRemove = length - nodeRemainder;

               // Wipe out nodes until we have removed enough...
               LinkedListNode<string> next = node.Next;
               while (next != null)
               {
                  if (remainingAmountToRemove <= 0)
                  {
                     // We have removed enough from the next block...
                     break;
                  }

                  // A following block lying wholly inside the range is consumed; otherwise its
                  // remainder becomes the tail that moves into the start block.
                  if (remainingAmountToRemove >= next.Value.Length)
                  {
                     remainingAmountToRemove -= next.Value.Length;
                  }
                  else
                  {
                     // Partial remove...
                     tail = next.Value.Substring(remainingAmountToRemove);
                     remainingAmountToRemove = 0;
                  }

                  LinkedListNode<string> toRemove = next;
                  next = next.Next;

                  // A partly consumed block is unlinked too, since its remainder now lives in
                  // tail; if the blocks run out first, the loop simply ends.
                  fPagedDocument.Remove(toRemove); // remove any nodes that we have processed...
               }
            }

            // Continuing the example, a next block "ghij" loses three characters, tail is "j" and
            // the start block becomes "abcdj".
            node.Value = head + tail;

            // remove empty nodes - unless they are the only one left...
            if (node.Value.Length == 0 && fPagedDocument.Count > 1)
               fPagedDocument.Remove(node);
        }

        public void Append(string value)
        {
            if (value.Length == 0)
                return;

            // Count is read before the insert and only OnChanged changes it, so all three calls
            // see the same end offset.
            OnChanging(Count, Count, value );
            InternalInsert(Count, value);
            OnChanged(Count, Count, value );
        }

        public void Replace(int offset, int length, string newText)
        {
            if (newText == null)
                throw new ArgumentNullException("newText");

            if (newText.Length == 0 && length == 0)
                return;

            // Replacing the whole text hands over to the Value setter, which raises its own events
            // and returns the document to plain mode.
            if (offset == 0 && length == fCount)
            {
                // fast path for replacing whole content: re-use original node
                // fSimpleDocument and fPagedDocument is set by the Value property setter.
                Value = newText;
                return;
            }

            // The old range end, offset + length, is reported so the count drops by length and
            // rises by newText.Length.
            OnChanging(offset, offset + length, newText );
            PrepareFormattedDocument();
            InternalRemove(offset, length);
            // Inserting at the same offset after the removal puts newText where the removed text
            // began.
            InternalInsert(offset, newText);
            OnChanged(offset, offset + length, newText );
        }

        public char this[int index]
        {
            // Reading goes through SubString, so an index outside 0 to Count - 1 throws
            // ArgumentOutOfRangeException; writing replaces one character.
            get { return SubString(index, 1)[0]; }
            set { Replace(index, 1, value.ToString()); }
        }

        /// <summary>
        /// Copies length characters starting at startIndex, either straight from the plain string
        /// or by walking the blocks from the one holding startIndex.
        /// </summary>
        public string SubString(int startIndex, int length)
        {
            if (startIndex < 0 || startIndex + length > fCount)
                throw new ArgumentOutOfRangeException();
            if (length == 0)
                return String.Empty;

            if (fPagedDocument == null)
            {
            return fSimpleDocument.Substring(startIndex, length);
            }

            int nodeStartOffset;
            LinkedListNode<string> node = GetNode(startIndex, out nodeStartOffset);
            int offsetInNode = startIndex - nodeStartOffset;
            StringBuilder chunks = new StringBuilder(length);
            // Each pass copies what is still needed from the current block, then moves to the next
            // block at its index 0. If startIndex falls on a boundary, GetNode returns the earlier
            // block, the first pass copies nothing, and copying starts in the next block.
            for (int cl; length > 0; chunks.Append(node.Value, offsetInNode, cl), length -= cl, node = node.Next, offsetInNode = 0)
                cl = Math.Min(length, node.Value.Length - offsetInNode);
            return chunks.ToString();
        }

        public int Count { get { return fCount; } }

        public void Clear()
        {
            Value = String.Empty;
        }

        /// <summary>
        /// The reader matches the current storage; a BlockReader throws on its next Read after any
        /// Changed event on this document.
        /// </summary>
        public TextReader GetTextReader()
        {
            if ( fSimpleDocument != null )
                return new StringReader( fSimpleDocument );

            if ( fPagedDocument != null )
                return new BlockReader( this );

            return new StringReader("");
        }

        /// <summary>
        /// The text is paged first because BlockWriter inserts through Insert at a running offset;
        /// written text is held until Flush or Dispose.
        /// </summary>
        public TextWriter GetTextWriter(int offset)
        {
            PrepareFormattedDocument();
                    
                    // Clients use this to dump stuff onto the end of the document od to insert text AT (not AFTER) offset
            return new BlockWriter(this, offset);
        }

        public override string ToString()
        {
            return Value; // Return as formatted per block text
        }

        /// <summary>
        /// Switches to paged mode by cutting the plain string into consecutive blocks of
        /// fBlockSize. Example: 20000 characters at the default size give blocks of 8096, 8096 and
        /// 3808.
        /// </summary>
        void PrepareFormattedDocument()
        {
            // Make sure the document is valid...
            if ( fPagedDocument != null )
                return;

            // An empty or missing text still gets one empty block, so GetNode finds a node for
            // offset 0 and BlockReader's constructor finds a first block.
            if ( String.IsNullOrEmpty( fSimpleDocument ) )
            {
                fPagedDocument = new LinkedList<string>();
                fPagedDocument.AddFirst("");
                fSimpleDocument = null;
                return;
            }

            // 'Page' the document
            fPagedDocument = new LinkedList<string>();
            for (int i = 0; i < fSimpleDocument.Length; i += fBlockSize)
            {
                string block = fSimpleDocument.Substring(i, Math.Min(fBlockSize, fSimpleDocument.Length - i)); // Make sure we don't overrun
                fPagedDocument.AddLast(block);
            }
            fSimpleDocument = null;
        }

      /// <summary>
      ///   Uses the block size of the paged document to dole out memory in nice predictable chunks...
      /// </summary>
      private readonly int fBlockSize = DefaultBlockSize;

      /// <summary>
      /// Retrieves the node containing the requested offset.
      /// </summary>
      /// <returns>The node containing the offset. null, if no such node exists.</returns>
      LinkedListNode<string> GetNode(int offset, out int nodeStartOffset)
        {
            // A block matches when the offset lies from its start up to and including its end.
            // With two blocks of length 5, offset 5 resolves to the first block with start 0, and
            // offset 10 to the second with start 5.
            nodeStartOffset = 0;
            LinkedListNode<string> node = fPagedDocument.First;
            while (node != null)
            {
                if (offset >= nodeStartOffset && offset <= nodeStartOffset + node.Value.Length)
                {
                    break;
                }
                else
                {
                    nodeStartOffset += node.Value.Length;
                }
                node = node.Next;
            }
            return node;
        }

        /// <summary>
        /// Builds a diagnostic summary of the storage mode and, when paged, each block's length;
        /// the text itself is not included.
        /// </summary>
        public string Dump()
        {
            var sb = new StringBuilder();
            
            if (fSimpleDocument != null)
            {
                sb.AppendLine("PagedDocument : Raw String [Length = " + fSimpleDocument.Length + "]");
            }
            else if (fPagedDocument != null)
            {
                sb.AppendLine("PagedDocument : Paged [BlockCount = " + fPagedDocument.Count + ", BlockSize = " + fBlockSize + "]" );
                var currentNode = fPagedDocument.First;
                while (currentNode != null)
                {
                    sb.AppendLine("   Block Len = " + currentNode.Value.Length + "]");
                    currentNode = currentNode.Next;
                }
            }
            else
            {
                sb.AppendLine("PagedDocument : Empty");
            }

            return sb.ToString();
        }

      /// <summary>
      /// Plain mode defers to String.Compare, which is culture-sensitive. Paged mode streams the
      /// blocks in 4096-character chunks and compares them by character code, and a document with
      /// neither storage compares as the empty string.
      /// </summary>
      public int CompareTo(string other)
        {
            // Value comparison to string....

            // Try for fast interal paging first:
            if( fSimpleDocument != null )
                return String.Compare(fSimpleDocument, other );
            
            // 2nd phase - compare blocks of 4096 cha - this avoids forcing a load of the whole document
            if (fPagedDocument != null)
                using (TextReader reader = GetTextReader())
                {
                    int charsRead = 0, otherIndex = 0;
                    char[] thisBuffer = new char[4096]; 
                    while ( (charsRead = reader.ReadBlock(thisBuffer, 0, 4096) ) > 0 )
                    {
                        // Limits the character loop to what both this chunk and the rest of other
                        // still hold.
                        int min = Math.Min(charsRead, other.Length - otherIndex);
                        int i=0;
                        for ( ; i < min; i++ )
                        {
                            if (other[otherIndex + i] != thisBuffer [ i ] )
                                break;
                        }

                        // At the first differing character the result is 1 when this document's
                        // character has the higher code, otherwise -1.
                        if ( i < min )
                            return other[otherIndex + i] > thisBuffer[i] ? -1 : 1;
                        
                        // With no differing character, a chunk shorter than the rest of other,
                        // capped at 4096, gives a negative result and a longer one a positive
                        // result.
                        int result = charsRead.CompareTo(Math.Min(other.Length - otherIndex,4096));
                        if ( result != 0 )
                            return result;

                        otherIndex += charsRead;
                    }
                    // Once the reader is exhausted, any characters left in other make this
                    // document the smaller one.
                    return otherIndex < other.Length ? -1 : 0;
                }
              
            // Must just be empty
            return String.Compare(String.Empty, other);
        }

        /// <summary>
        /// Lengths are checked against Count first, so unequal lengths return false without reading
        /// any block.
        /// </summary>
        public bool Equals(string value)
        {
            if ( value.Length ==  Count )
                return CompareTo(value) == 0;
            return false;
        }

        /// <summary>
        /// Hands out the blocks one character at a time through Read; the base TextReader builds
        /// its buffer reads, ReadBlock and ReadToEnd on this Read.
        /// </summary>
        private class BlockReader : TextReader
      {
         private PagedDocument fDoc;   // underlying document
         /// <summary>
         /// Positioned on the block being read; the constructor moves it onto the first block.
         /// </summary>
         private LinkedList<string>.Enumerator fEnumerator;

         /// <summary>
         /// Offset in LinkedList enumerator's Current block
         /// </summary>
         int fDocumentRelativeOffset = 0;

           /// <summary>
         /// called when document changes to prevent future attempts to read it...
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         private void DocumentChanged(Object sender, DocumentChangedArgs e)
         {
            // Only records the change; the exception comes from the next Read.
            TriggerDocumentChangedFlag = true;
         }

         private bool TriggerDocumentChangedFlag;

            
            public BlockReader(PagedDocument doc)
            {
                if (doc == null)
                    throw new ArgumentNullException("doc");

               this.fDoc = doc;
                // Any later edit raises Changed and makes further reads throw; Dispose removes
                // this handler again.
                this.fDoc.Changed += DocumentChanged;
               
               fEnumerator = doc.fPagedDocument.GetEnumerator();
               if ( !fEnumerator.MoveNext() ) 
                  throw new Exception( "No Blocks in the document - there should always be at least 1 block" );
            }
            public override Int32 Read()
            {
               // Check for an invalid document...
               ThrowIfDocumentChanged();
               string currentBlockValue = fEnumerator.Current;

               // After a block's last character, reading moves to the next block; past the last
               // block it returns -1, the TextReader end-of-input value.
               if (fDocumentRelativeOffset == currentBlockValue.Length)
                {
                  // Move to the next block in the document
                  if (!fEnumerator.MoveNext())
                     return -1;
                    
                  currentBlockValue = fEnumerator.Current;
                  fDocumentRelativeOffset = 0;
                }

               if (fDocumentRelativeOffset < 0 || fDocumentRelativeOffset >= currentBlockValue.Length)
                  throw new ArgumentOutOfRangeException("Postion", "Current position is invalid - has the underlying document changed?");

               char c = currentBlockValue[fDocumentRelativeOffset];
               ++fDocumentRelativeOffset;
               return c;
            }

            private void ThrowIfDocumentChanged()
            {
                if (TriggerDocumentChangedFlag)
                    throw new UnderlyingDocumentHasChangedException("The underlying document has changed");
            }

            /// <summary>
            /// Unhooks from the document so the document no longer references this reader; fDoc is
            /// nulled so a second call skips the unhooking.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                fEnumerator.Dispose();

                if ( fDoc != null )
                {
                    fDoc.Changed -= DocumentChanged;
                    fDoc = null;
                }
            }
        }

      /// <summary>
      /// Collects written text in a buffer and inserts it at a running offset on each Flush, so
      /// successive flushes appear in write order starting at the given offset.
      /// </summary>
      private class BlockWriter : TextWriter
      {
         private PagedDocument fDoc;
         private int fOffset;
         private StringBuilder fBuffer;
            
            public override Encoding Encoding
            {
                // Reports UTF-16 because the target is a .NET string; no bytes are ever produced.
                get { return Encoding.Unicode; }
            }

            internal BlockWriter(PagedDocument doc, int offset)
            {
                if (doc == null)
                    throw new ArgumentNullException("doc");

                // The offset may equal Count, which places written text at the end.
                if (offset < 0 || offset > doc.fCount)
                    throw new ArgumentOutOfRangeException("insertIndex");

                this.fDoc = doc;
            
               this.fDoc.Changed += new EventHandler<DocumentChangedArgs>(doc_Changed);
            
               // Lines written through WriteLine end with a single line feed.
               this.NewLine = "\n";
                fOffset = offset;
                // Initial capacity only; the buffer grows if more is written before a flush.
                fBuffer = new StringBuilder(doc.fBlockSize*2);
            }
            void doc_Changed(object sender, DocumentChangedArgs e)
            {
                // Changes raised by this writer's own Flush arrive while internalEditMode is set
                // and are not counted as external.
                if (!internalEditMode)
                    hasExternalChanges = true;
            }
            void ThrowIfExternalChanges()
            {
                if (hasExternalChanges)
                    throw new InvalidOperationException(
                        "The underlying document has changed externally");
            }
            /// <summary>
            /// Each write overload throws InvalidOperationException once another party has edited
            /// the document.
            /// </summary>
            public override void Write(char value)
            {
                ThrowIfExternalChanges();
                fBuffer.Append(value);
            }
            public override void Write(string value)
            {
                ThrowIfExternalChanges();
                fBuffer.Append(value);
            }
            public override void Write(char[] buffer, int index, int count)
            {
                ThrowIfExternalChanges();
                fBuffer.Append(buffer, index, count);
            }
            public override void Flush()
            {
                try
                {
                    internalEditMode = true;
                    if (fBuffer.Length > 0)
                    {
                        // append content in buffer to document:
                        string newText = fBuffer.ToString();
                        // Insert raises Changing and Changed, which reach doc_Changed while
                        // internalEditMode is still true.
                        fDoc.Insert(fOffset, newText);
                        // the insertion position moves forward:
                        fOffset += newText.Length;
                        // clear the buffer
                        fBuffer.Clear();
                    }
                    base.Flush();
                }
                finally
                {
                    // Cleared in finally, so an Insert that throws does not leave later external
                    // edits unnoticed.
                    internalEditMode = false;
                }
            }
            bool internalEditMode, hasExternalChanges;

            protected override void Dispose(bool disposing)
            {
                if (fDoc != null)
                {
                    // The handler is removed before the final Flush; nulling fDoc makes a repeated
                    // Dispose do nothing.
                    fDoc.Changed -= doc_Changed;
                    Flush();
                    base.Dispose(disposing);
                    fDoc = null;
                }
            }
        }
    }
}
