/*
 * Turns a stream of JSON reader events into XML through an XmlTextWriter. A JSON name opens an
 * element, and a scalar value writes text and closes it. An array's name is kept so that each of
 * its items becomes an element with that name. When round-trip is on, names starting with '@'
 * become attributes and "#text" writes into the enclosing element. ReadStartDocument must run
 * first because it creates both stacks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static IxlaVel.Runtime.Standard20.Conversions;

namespace IxlaVel.Runtime.Standard20
{
   internal class JsonReaderToXmlHandler : IJsonReaderHandler
   {
      private XmlTextWriter _xtw;
      private JsonContext.RoundTrip _supportRoundtrip;
      private IErrorPathProvider _errorPathProvider;

      /// <summary>
      /// Holds the open element names; each pop is paired with WriteEndElement, so its count tracks
      /// the writer's element depth.
      /// </summary>
      private Stack<string> _elmStack;
      private Stack<string> _arrayStack;

      /// <summary>
      /// Null means the next value has no name of its own, which inside an array marks a second or
      /// later item.
      /// </summary>
      private string _lastNameRead = null;
      private bool _writeAttribute = false;
      private bool _writeText = false;

      internal JsonReaderToXmlHandler(XmlTextWriter xtw, JsonContext.RoundTrip supportRoundtrip, IErrorPathProvider errorPathProvider)
      {
         _xtw = xtw;
         _supportRoundtrip = supportRoundtrip;
         _errorPathProvider = errorPathProvider;
      }

      public void ReadBool(bool val)
      {
         WriteString(val ? "true" : "false");
      }

      public void ReadEndArray()
      {
         _arrayStack.Pop();
      }

      public void ReadEndDocument()
      {
         _xtw.WriteEndDocument();
      }

      public void ReadEndObject()
      {
         // After "#text", that value's EndItem has already closed this object's element, so
         // closing again would end one level too many; for {"a":{"@id":"1","#text":"x"}} the
         // result is <a id="1">x</a>.
         if (!_writeText)
         {
            EndItem();
         }
         _writeText = false;
      }

      public void ReadName(string name)
      {
         if (name == null || name.Length == 0)
         {
            throw new LtValidationException("JSON item has an empty Name.", _errorPathProvider.Path);
         }

         // "#text" pushes nothing, so the following value is written into the element that is
         // already open.
         if (_supportRoundtrip != JsonContext.RoundTrip.None && name == "#text")
         {
            _writeText = true;
            _writeAttribute = false;
            return;
         }

         if (_supportRoundtrip != JsonContext.RoundTrip.None && name[0] == '@')
         {
            // Drops the '@', so "@id" becomes attribute "id"; nothing is written until the value
            // arrives.
            StartAttribute(name.Substring(1, name.Length - 1));
            return;
         }

         StartElement(name);
      }

      public void ReadNull()
      {
         // Closes the element the name opened, leaving it empty; for an attribute it only clears
         // the flag.
         EndItem();
      }

      public void ReadNumber(string number)
      {
         WriteString(number);
      }

      public void ReadStartArray()
      {
         if (_lastNameRead == null)
         {
            throw new LtValidationException("JSON Array has no Name.", _errorPathProvider.Path);
         }

         // The array's own element is already open, so the first item reuses it; ["1","2"] named
         // "n" yields <n>1</n><n>2</n>.
         _arrayStack.Push(_lastNameRead);
      }

      public void ReadStartDocument()
      {
         _elmStack = new Stack<string>();
         _arrayStack = new Stack<string>();

         _xtw.WriteStartDocument(Encoding.UTF8);
      }

      public void ReadStartObject()
      {
         // Only items after the first need a fresh element; the first one uses the element opened
         // by the array's name.
         if (_lastNameRead == null && _arrayStack.Count > 0)
         {
            StartElement(_arrayStack.Peek());
         }
      }

      public void ReadString(string str)
      {
         WriteString(str);
      }

      private void StartAttribute(String name)
      {
         _writeAttribute = true;
         _lastNameRead = name;
      }

      private void StartElement(String name)
      {
         _writeAttribute = false;
         _lastNameRead = name;
         _elmStack.Push(name);

         try
         {
            _xtw.WriteStartElement(name, "");
         }
         catch (Exception)
         {
            // Names the writer rejects, for example ones that are not valid XML names, are
            // reported with this message.
            throw new LtInvalidStateException(string.Format("Failed to convert name '{0}' to Element name in XML.", name));
         }
      }

      private void WriteString(String val)
      {
         if (_lastNameRead == null && !_writeText && _arrayStack.Count > 0)
         {
            StartElement(_arrayStack.Peek());
         }

         try
         {
            if (_writeAttribute)
            {
               _xtw.WriteAttributeString(_lastNameRead, "", val, ConversionType.type_string);
            }
            else
            {
               _xtw.WriteString(val, ConversionType.type_string, false);
            }
         }
         catch (Exception)
         {
            if (_writeAttribute)
            {
               throw new LtInvalidStateException(string.Format("Failed to convert value '{0}' to Attribute string value in XML.", val));
            }
            else
            {
               throw new LtInvalidStateException(string.Format("Failed to convert value '{0}' to Element string value in XML.", val));
            }
         }
         // Each scalar closes its element or attribute right away, so the next name starts a
         // sibling.
         EndItem();
      }

      private void EndItem()
      {
         _lastNameRead = null;

         // Attributes never push onto the stack, so only elements are popped and ended.
         if (!_writeAttribute && _elmStack.Count > 0)
         {
            _elmStack.Pop();
            _xtw.WriteEndElement();
         }
         _writeAttribute = false;
      }
   }
}
