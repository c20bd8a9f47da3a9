/*
 * Stores settings as property elements directly under the root of one XmlDocument, each carrying
 * its full qualified name in a name attribute. GetProperty and SetProperty convert between an
 * element's content and a typed value, and both find elements through FindProperty. OpenFolder
 * only splits a name into ConfigurationFolder objects; the values themselves are read and written
 * here. A static factory holds one shared provider for the application's own file.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;

namespace IxlaVel.Common
{
	/// <summary>
	/// Configuration properties kept in one XML file. Properties are named by qualified names
	/// (cfg://root/folder/property, as ConfigurationFolder builds them) and hold strings, numbers,
	/// dates, booleans, enums, fonts, string collections and dictionaries, or XML documents.
	/// Changes are kept in memory until Save.
	/// </summary>
	public class ConfigurationProvider
	{
		private const string Scheme = "cfg://";
		private readonly string fileName;
		/// <summary>
		/// Keeps the file's existing layout and whitespace through load and save.
		/// </summary>
		private readonly XmlDocument document = new XmlDocument { PreserveWhitespace = true };

		/// <summary>
		/// Opens the file when it exists; otherwise starts empty, and Save creates it.
		/// </summary>
		public ConfigurationProvider( string fileName )
		{
			this.fileName = fileName;
			if ( File.Exists( fileName ) )
			{
				document.Load( fileName );
			}
			else
			{
				// A new file gets a bare "configuration" root, under which SetProperty appends
				// properties.
				document.AppendChild( document.CreateElement( "configuration" ) );
			}
		}

		public string FileName
		{
			get { return fileName; }
		}

		/// <summary>
		/// Opens a folder by its qualified name, cfg://root or cfg://root/sub/...
		/// </summary>
		public ConfigurationFolder OpenFolder( string qualifiedName )
		{
			if ( qualifiedName == null || !qualifiedName.StartsWith( Scheme ) )
				throw new ArgumentException( "A configuration folder name starts with " + Scheme, "qualifiedName" );

			ConfigurationFolder folder = null;
			foreach ( string name in qualifiedName.Substring( Scheme.Length ).Split( new[] { '/' }, StringSplitOptions.RemoveEmptyEntries ) )
			{
				folder = new ConfigurationFolder( folder, this, name );
			}

			if ( folder == null )
				throw new ArgumentException( "The configuration folder has no name", "qualifiedName" );
			return folder;
		}

		public bool DoesPropertyExist( string qualifiedName )
		{
			return FindProperty( qualifiedName ) != null;
		}

		public void RemoveProperty( string qualifiedName )
		{
			XmlElement property = FindProperty( qualifiedName );
			if ( property != null )
				property.ParentNode.RemoveChild( property );
		}

		/// <summary>
		/// The stored value as T, or defaultValue when the property does not exist.
		/// </summary>
		public T GetProperty<T>( string qualifiedName, T defaultValue )
		{
			XmlElement property = FindProperty( qualifiedName );
			if ( property == null )
				return defaultValue;

			Type type = typeof( T );
			object value;
			// Collections are stored as "item" child elements rather than as text.
			if ( type == typeof( StringCollection ) )
			{
				StringCollection items = new StringCollection();
				foreach ( XmlElement item in property.SelectNodes( "item" ) )
					items.Add( item.InnerText );
				value = items;
			}
			else if ( type == typeof( StringDictionary ) )
			{
				StringDictionary items = new StringDictionary();
				foreach ( XmlElement item in property.SelectNodes( "item" ) )
					items[ item.GetAttribute( "key" ) ] = item.InnerText;
				value = items;
			}
			else if ( type == typeof( XmlDocument ) )
			{
				XmlDocument doc = new XmlDocument();
				// Only a first child that is an element is copied, as a deep copy into a separate
				// document; an empty property gives an empty document.
				if ( property.FirstChild is XmlElement )
					doc.AppendChild( doc.ImportNode( property.FirstChild, true ) );
				value = doc;
			}
			else if ( type == typeof( DateTime ) )
			{
				// Pairs with the "o" format in SetProperty; RoundtripKind keeps whether the time
				// was UTC or local.
				value = DateTime.Parse( property.InnerText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind );
			}
			else if ( type.IsEnum )
			{
				value = Enum.Parse( type, property.InnerText );
			}
			else if ( type == typeof( Font ) )
			{
				value = TypeDescriptor.GetConverter( typeof( Font ) ).ConvertFromInvariantString( property.InnerText );
			}
			else
			{
				// Other types go through ChangeType in invariant form, matching Convert.ToString
				// in SetProperty, e.g. the int 42 is stored and read as "42".
				value = Convert.ChangeType( property.InnerText, type, CultureInfo.InvariantCulture );
			}
			return (T)value;
		}

		public void SetProperty<T>( string qualifiedName, T value )
		{
			// Removing first keeps one element per name; the new element is appended at the end.
			RemoveProperty( qualifiedName );
			XmlElement property = document.CreateElement( "property" );
			property.SetAttribute( "name", qualifiedName );

			object data = value;
			if ( data is StringCollection )
			{
				foreach ( string item in (StringCollection)data )
					property.AppendChild( document.CreateElement( "item" ) ).InnerText = item;
			}
			else if ( data is StringDictionary )
			{
				foreach ( DictionaryEntry entry in (StringDictionary)data )
				{
					XmlElement item = document.CreateElement( "item" );
					item.SetAttribute( "key", (string)entry.Key );
					item.InnerText = (string)entry.Value;
					property.AppendChild( item );
				}
			}
			else if ( data is XmlDocument )
			{
				if ( ( (XmlDocument)data ).DocumentElement != null )
					property.AppendChild( document.ImportNode( ( (XmlDocument)data ).DocumentElement, true ) );
			}
			else if ( data is DateTime )
			{
				property.InnerText = ( (DateTime)data ).ToString( "o", CultureInfo.InvariantCulture );
			}
			else if ( data is double || data is float )
			{
				// The "R" format writes enough digits that the number reads back exactly, e.g. 0.1
				// returns as the same double.
				property.InnerText = ( (IFormattable)data ).ToString( "R", CultureInfo.InvariantCulture );
			}
			else if ( data is Font )
			{
				property.InnerText = TypeDescriptor.GetConverter( typeof( Font ) ).ConvertToInvariantString( data );
			}
			else
			{
				property.InnerText = Convert.ToString( data, CultureInfo.InvariantCulture );
			}
			document.DocumentElement.AppendChild( property );
		}

		/// <summary>
		/// Writes every property to the file, creating its folder when needed.
		/// </summary>
		public void Save()
		{
			string folder = Path.GetDirectoryName( Path.GetFullPath( fileName ) );
			Directory.CreateDirectory( folder );
			document.Save( fileName );
		}

		private XmlElement FindProperty( string qualifiedName )
		{
			// A linear scan that returns the first element whose name matches exactly, with case
			// counted.
			foreach ( XmlElement property in document.DocumentElement.ChildNodes )
			{
				if ( property.GetAttribute( "name" ) == qualifiedName )
					return property;
			}
			return null;
		}
	}

	/// <summary>
	/// The application's configuration, kept in the user's application data folder.
	/// </summary>
	public static class ConfigurationProviderFactory
	{
		private static ConfigurationProvider defaultProvider;

		public static ConfigurationProvider Default
		{
			get
			{
				// Created on first access and reused afterwards, so all callers share one
				// in-memory document.
				if ( defaultProvider == null )
				{
					defaultProvider = new ConfigurationProvider( Path.Combine(
						Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), "IxlaVel", "Configuration.xml" ) );
				}
				return defaultProvider;
			}
		}
	}
}
