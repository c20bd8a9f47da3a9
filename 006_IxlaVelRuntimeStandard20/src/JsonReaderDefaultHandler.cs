/*
 * Tracks where the reader is in a JSON document as a stack of names, arrays and objects, and
 * passes every read event on to an optional inner handler. Path then reports that place, for
 * example "$.a[0].b". ReadStartDocument must run first because it creates the stack that the other
 * methods use. Start events take over a pending name from the stack, end events pop back to the
 * matching array or object, and ReadName keeps at most one pending name on top. Each event updates
 * the stack before it is forwarded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UCHAR = System.Char;
using LPCTSTR = System.String;
using LPTSTR = System.String;

namespace IxlaVel.Runtime.Standard20
{
    // This handler is chained infront of any handler the user supplies
    internal class JsonReaderDefaultHandler : IJsonReaderHandler, IErrorPathProvider
    {
        // stack of the current path we are at
        private Stack<StackItem> _itemStack;
        /// <summary>
        /// Set by SetInnerHandler; while it is null, events only update the stack and are not
        /// forwarded.
        /// </summary>
        private IJsonReaderHandler _handler;


        /// <summary>
        /// Create the default reader handler
        /// </summary>
        internal JsonReaderDefaultHandler()
        {
        }


        /// <summary>
        /// Chain it infront
        /// </summary>
        /// <param name="handler"></param>
        internal void SetInnerHandler(IJsonReaderHandler handler)
        {
            _handler = handler;
        }

        #region IJsonReaderHandler
        public void ReadBool(bool val)
        {
            if (_handler != null) { _handler.ReadBool(val); }
        }

        public void ReadEndArray()
        {
            // just pop off from our stack till we remove array
            while (_itemStack.Count > 0)
            {
                // Also pops any pending name left by a scalar member. It stops on an empty stack
                // when the array was top-level and so was never pushed.
                StackItem item = _itemStack.Pop();
                if (item.Type == StackItem.ItemType.Array)
                { break; }
            }
            if (_handler != null) { _handler.ReadEndArray(); }
        }

        public void ReadEndDocument()
        {
            if (_handler != null) { _handler.ReadEndDocument(); }
        }

        public void ReadEndObject()
        {
            // just pop off from our stack till we remove object
            while (_itemStack.Count > 0)
            {
                // Pops pending names and nested items up to and including the nearest object. An
                // empty stack ends the loop for a top-level object.
                StackItem item = _itemStack.Pop();
                if (item.Type == StackItem.ItemType.Object)
                { break; }
            }
            if (_handler != null) { _handler.ReadEndObject(); }
        }

        public void ReadName(string name)
        {
            // if the last item is a name that was not followed by an object or array, replace it.
            if (_itemStack.Count > 0)
            {
                StackItem item = _itemStack.Peek();
                // A name followed by a scalar stays on top, so replacing it keeps only the current
                // member: {"a":1,"b":2} ends at $.b, not $.a.b.
                if (item.Type == StackItem.ItemType.Name)
                {
                    _itemStack.Pop();
                }
            }
            StackItem newItem = new StackItem(name, StackItem.ItemType.Name);

            _itemStack.Push(newItem);

            if (_handler != null) { _handler.ReadName(name); }
        }

        public void ReadNull()
        {
            if (_handler != null) { _handler.ReadNull(); }
        }

        public void ReadNumber(string number)
        {
            if (_handler != null) { _handler.ReadNumber(number); }
        }

        public void ReadStartArray()
        {
            // A top-level array meets an empty stack and is never pushed, so it adds nothing to
            // the path.
            if (_itemStack.Count > 0)
            {
                // see if we have stored a name
                string name = "";
                if (_itemStack.Peek().Type == StackItem.ItemType.Name)
                {
                    StackItem oldItem = _itemStack.Pop();
                    name = oldItem.Name;

                }
                StackItem newItem = new StackItem(name, StackItem.ItemType.Array);

                _itemStack.Push(newItem);
            }

            if (_handler != null) { _handler.ReadStartArray(); }
        }

        public void ReadStartDocument()
        {
            // Each document gets a fresh stack; any earlier event would find the stack null.
            _itemStack = new Stack<StackItem>();
            if (_handler != null) { _handler.ReadStartDocument(); }
        }

        public void ReadStartObject()
        {
            if (_itemStack.Count > 0)
            {
                // Only objects that meet a non-empty stack are tracked, so a top-level object is
                // left out and the path starts at its members.
                StackItem newItem = new StackItem("", StackItem.ItemType.Object);
                StackItem peekItem = _itemStack.Peek();
                // see if we have stored a name
                if (peekItem.Type == StackItem.ItemType.Name)
                {
                    StackItem oldItem = _itemStack.Pop();
                    newItem.Name = oldItem.Name;
                }

                // if on array pop off and add index
                else if (peekItem.Type == StackItem.ItemType.Array)
                {
                    // StackItem is a struct, so Index is changed on a popped copy and pushed back;
                    // changing what Peek returns would leave the stack as it was. Index starts at
                    // -1, so the objects in array "a" are named "a[0]", "a[1]" and so on. Only
                    // objects advance it.
                    StackItem oldItem = _itemStack.Pop();
                    oldItem.Type = StackItem.ItemType.Array;
                    oldItem.Index++;
                    _itemStack.Push(oldItem);
                    newItem.Name = oldItem.Name + "[" + oldItem.Index + "]";
                    

                }

                _itemStack.Push(newItem);
            }

            if (_handler != null) { _handler.ReadStartObject(); }
        }

        public void ReadString(string str)
        {
            if (_handler != null) { _handler.ReadString(str); }
        }

        #endregion

        #region IErrorPathProvider
        // json path of the current position
        public string Path
        {
            get
            {
                const UCHAR JSON_PATH = '$';
                StringBuilder path = new StringBuilder(JSON_PATH.ToString());
                // ToArray puts the top item first, so the loop runs from the end to build the path
                // from the root. Arrays are skipped because an object inside one already carries
                // the array name: Array "a", Object "a[0]", Name "b" gives "$.a[0].b".
                StackItem[] items = _itemStack.ToArray();
                for (int cnt = (items.Length - 1); cnt > -1; cnt--)
                {
                    if (items[cnt].Type == StackItem.ItemType.Array)
                    {
                        continue;
                    }
                    path.Append('.');
                    path.Append(items[cnt].Name);
                }


                return path.ToString();
            }
        }
        #endregion


        private struct StackItem
        {
            internal string Name;
            internal int Index;
            internal ItemType Type;

            internal StackItem(string name, ItemType type)
            {
                Name = name;
                Type = type;
                // -1 marks an array before its first object, so the first increment gives index 0.
                Index = -1;
            }

            internal enum ItemType
            {
                Array,
                Name,
                Object
            }
        }
    }
}
