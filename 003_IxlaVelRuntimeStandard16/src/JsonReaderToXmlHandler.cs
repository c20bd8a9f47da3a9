using System;
using System.Collections.Generic;
using System.Text;

namespace IxlaVel.Runtime.Standard16

{
    /// <summary>
    /// An implementation of the <see cref="IJsonReaderHandler"/> interface that writes the JSON
    /// read by the <see cref="JsonTextReader"/> object as XML to an <see cref="XmlTextWriter"/>.
    /// </summary>
    internal class JsonReaderToXmlHandler : IJsonReaderHandler
    {
        private XmlTextWriter _xtw;
        private JsonContext.RoundTrip _supportRoundtrip;
        private IErrorPathProvider _errorPathProvider;
        private Stack<string>  _elmStack;
        private Stack<string>  _arrayStack;

        private string _lastNameRead = null;
        private bool   _writeAttribute = false;
        private bool   _writeText = false;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="xtw">The XML writer that receives the converted data.</param>
        /// <param name="supportRoundtrip">The round trip support level.</param>
        /// <param name="errorPathProvider">Provides the path used in error messages.</param>
        internal JsonReaderToXmlHandler(XmlTextWriter xtw, JsonContext.RoundTrip supportRoundtrip, IErrorPathProvider errorPathProvider)
        {
            _xtw = xtw;
            _supportRoundtrip = supportRoundtrip;
            _errorPathProvider = errorPathProvider;
        }

        /// <summary>
        /// The Json Reader has read a Boolean JSON value.
        /// </summary>
        /// <param name="val">The value.</param>
        public void ReadBool(bool val)
        {
            WriteString(val ? "true" : "false");
        }

        /// <summary>
        /// The JSON Reader has read the closing bracket of a JSON array.
        /// </summary>
        public void ReadEndArray()
        {
            _arrayStack.Pop();
        }

        /// <summary>
        /// The JSON Reader has read the end of the JSON data.
        /// </summary>
        public void ReadEndDocument()
        {
            _xtw.WriteEndDocument();
        }

        /// <summary>
        /// The Json Reader has read the closing bracket of a JSON object.
        /// </summary>
        public void ReadEndObject()
        {
            if (!_writeText)
            {     
                EndItem();
            }
            _writeText = false;

        }

        /// <summary>
        /// The JSON Reader has read a JSON item name.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        public void ReadName(string name)
        {            
            if (name == null || name.Length == 0)
            {
                throw new LtValidationException("JSON item has an empty Name.", _errorPathProvider.Path);
            }

            // With round trip enabled a "#text" member becomes the text of the enclosing element
            // and an "@name" member becomes an attribute of it; with RoundTrip.None both are plain
            // element names.
            if (_supportRoundtrip != JsonContext.RoundTrip.None && name == "#text")
            {
                _writeText = true;
                _writeAttribute = false;
            }
            else if (_supportRoundtrip != JsonContext.RoundTrip.None && name[0] == '@')
            {
                // The leading '@' is dropped, so "@id" becomes attribute "id"; a name of just "@"
                // gives an empty attribute name.
                StartAttribute(name.Substring(1, name.Length - 1));
            }
            else
            {
                StartElement(name);
            }            
        }

        /// <summary>
        /// The Json Reader has read a JSON null value.
        /// </summary>
        public void ReadNull()
        {
            EndItem();
        }
        
        /// <summary>
        /// The Json Reader has read a JSON number.
        /// </summary>
        /// <param name="number">The number.</param>
        public void ReadNumber(string number)
        {
            WriteString(number);
        }

        /// <summary>
        /// The JSON Reader has read an opening bracket of a JSON array.
        /// </summary>
        public void ReadStartArray()
        {
            
            // An array only repeats the element named just before it, so a nameless array (for
            // example at the top level with no root name) is rejected.
            if (_lastNameRead == null)
            {
                throw new LtValidationException("JSON Array has no Name.", _errorPathProvider.Path);
            }

            // The name stays on the stack so that each object in the array can open an element of
            // the same name; ReadEndArray pops it.
            _arrayStack.Push(_lastNameRead);

        }

        /// <summary>
        /// The JSON Reader has read the start of the JSON data.
        /// </summary>
        public void ReadStartDocument()
        {
            // The stacks are created here rather than in the constructor, so every other callback
            // relies on ReadStartDocument being called first.
            _elmStack = new Stack<string>();
            _arrayStack = new Stack<string>();

            _xtw.WriteStartDocument(Encoding.UTF8);

        }

        /// <summary>
        /// The Json Reader has read an opening bracket of a JSON object.
        /// </summary>
        public void ReadStartObject()
        {
            // Inside an array the name has already been consumed by the first item, so each later
            // object reopens an element named after the array.
            if (_lastNameRead == null && _arrayStack.Count > 0)
            {
                StartElement(_arrayStack.Peek());
            }
        }

        /// <summary>
        /// The Json Reader has read a JSON string value.
        /// </summary>
        /// <param name="str">The string.</param>
        public void ReadString(string str)
        {
            WriteString(str);
        }

        private void StartAttribute(string name)
        {
            _writeAttribute = true;
            _lastNameRead = name; 
        }
        

        private void StartElement(string name)
        {
            _writeAttribute = false;
            _lastNameRead = name;

            // Every pushed name is matched by one pop and one WriteEndElement in EndItem, keeping
            // the XML writer balanced.
            _elmStack.Push(name);

            try
            {
                _xtw.WriteStartElement(name, "");
            }
            catch (Exception)
            {
                // Any writer failure, such as a JSON name that is not a valid XML name, is
                // reported as an invalid state with the offending name.
                throw new LtInvalidStateException(String.Format("Failed to convert name '{0}' to Element name in XML.",  name));
            }
           
        }


        private void WriteString(string val)
        {
            
            if (_lastNameRead == null && !_writeText && _arrayStack.Count > 0)
            {
                StartElement(_arrayStack.Peek());
            }

            try
            {
                if (_writeAttribute)
                {
                    _xtw.WriteAttributeString(_lastNameRead, "", val, Conversions.ConversionType.type_string);
                }
                else
                {
                    _xtw.WriteString(val, Conversions.ConversionType.type_string, false);
                }
                

            }
            catch (Exception)
            {
                if (!_writeAttribute)
                {
                    throw new LtInvalidStateException(String.Format("Failed to convert value '{0}' to Element string value in XML.", val));
                }
                else
                {
                    throw new LtInvalidStateException(String.Format("Failed to convert value '{0}' to Attribute string value in XML.", val));
                }

            }
            // A scalar value completes its member, so the element is closed here; for an attribute
            // EndItem closes nothing.
            EndItem();

        }

        /// <summary>
        /// Clearing the last name makes the next object inside an array reopen the array's element
        /// name.
        /// </summary>
        private void EndItem()
        {
            _lastNameRead = null;

            // An attribute never opened an element, so nothing is popped; the empty-stack check
            // covers values with no enclosing element.
            if (!_writeAttribute && _elmStack.Count > 0)
            {
                _elmStack.Pop();
                _xtw.WriteEndElement();
            }
            _writeAttribute = false;

        }
        
    }
}
