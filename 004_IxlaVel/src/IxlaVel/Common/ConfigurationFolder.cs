using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Xml;

namespace IxlaVel.Common
{
	/// <summary>
	/// Simple wrapper around a configuration file that makes it easy to get and set coinfiguration options
	/// </summary>
	public class ConfigurationFolder
	{
		/// <summary>
		/// Construct a new configuration folder from a parent providers and name
		/// </summary>
		/// <param name="parent">The folder that contains this folder</param>
		/// <param name="provider">The configuration provider that contains the folder (and all folders above it)</param>
		/// <param name="name">The name within the parent folder and provider</param>
		internal ConfigurationFolder( ConfigurationFolder parent, ConfigurationProvider provider, string name )
		{
			// Parent may be null, which marks a root folder; only provider and name are required.
			if ( provider == null )
			{
				throw new ArgumentNullException( "provider" );
			}

			if ( String.IsNullOrEmpty( name ) )
			{
				throw new ArgumentNullException( "name" );
			}

			this.parent = parent;
			this.provider = provider;
			this.name = name;
		}

		/// <summary>
		/// The parent folder or null of this is the root folder
		/// </summary>
		public ConfigurationFolder Parent
		{
			get { return parent; }
		}

		/// <summary>
		/// The configuration provider that holds this folder
		/// </summary>
		public ConfigurationProvider Provider
		{
			get { return provider; }
		}

		/// <summary>
		/// The name of this folder within the configuration provider
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// A fully qualified name for the folder that identifies the configuration provider
		/// </summary>
		public string QualifiedName
		{
			get
			{
				if ( parent == null )
				{
					return "cfg://" + name;
				}
				else
				{
					return FileHelper.CombineUri( parent.QualifiedName, name );
				}
			}
		}

		/// <summary>
		/// Determine if a fully qualified property name was generated from the
		/// GetQualifiedPropertyName or OpenFolder functions
		/// </summary>
		/// <param name="fullyQualifiedPropertyName"></param>
		/// <param name="relativePropertyName"></param>
		/// <returns></returns>
		public bool IsProperyEqual( string fullyQualifiedPropertyName, string relativePropertyName )
		{
			// The EndsWith test is a cheap early rejection; the exact comparison below is what
			// decides equality.
			if ( !fullyQualifiedPropertyName.EndsWith( relativePropertyName ) )
			{
				return false;
			}

			return fullyQualifiedPropertyName == GetQualifiedPropertyName( relativePropertyName );
		}

		/// <summary>
		/// Get a fully qualified name for a property. The fully qualified name can be 
		/// used with OpenFolder or simply to message properties
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public string GetQualifiedPropertyName( string propertyName )
		{
			string rootName = QualifiedName;

			if ( rootName.EndsWith( "/" ) )
			{
				return rootName + propertyName;
			}
			else
			{
				return rootName + "/" + propertyName;
			}
		}

		/// <summary>
		/// Open a sub folder
		/// </summary>
		/// <param name="folderName">The folder to be opened</param>
		/// <returns></returns>
		public ConfigurationFolder OpenFolder( string folderName )
		{
			// Subfolders are opened through the provider by qualified name, not constructed here,
			// so the provider decides what parent and name the new folder gets.
			string folderNameQualified = FileHelper.CombineUri( this.QualifiedName, folderName );

			return provider.OpenFolder( folderNameQualified );
		}

		/// <summary>
		/// Determine if a property exists in the configuration folder
		/// </summary>
		/// <param name="propertyName">The name of the property</param>
		/// <returns></returns>
		public bool DoesPropertyExist( string propertyName )
		{
			return provider.DoesPropertyExist( GetQualifiedPropertyName( propertyName ) );
		}

		/// <summary>
		/// Remove a property from the configuration folder
		/// </summary>
		/// <param name="propertyName">The name of the property</param>
		public void RemoveProperty( string propertyName )
		{
			provider.RemoveProperty( GetQualifiedPropertyName( propertyName ) );
		}

		/// <summary>
		/// Get a string property from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public string GetPropertyString( string propertyName, string defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a string property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The new string value</param>
		public void SetPropertyString( string propertyName, string value )
		{
			// Every typed getter and setter addresses the provider by qualified name, so two
			// folders with the same path share the same properties.
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a date and time property from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public DateTime GetPropertyDateTime( string propertyName, DateTime defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a date and time property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The new date and time value</param>
		public void SetPropertyDateTime( string propertyName, DateTime value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a int property from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public int GetPropertyInt( string propertyName, int defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a intproperty in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The new int value</param>
		public void SetPropertyInt( string propertyName, int value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a double property from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public double GetPropertyDouble( string propertyName, double defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a double property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The new double value</param>
		public void SetPropertyDouble( string propertyName, double value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a bool property from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public bool GetPropertyBool( string propertyName, bool defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a bool property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The new bool value</param>
		public void SetPropertyBool( string propertyName, bool value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get an enumerated property from the configuration file. The type of the default 
		/// value will be used to determine the enumeration type. The property must be an actual 
		/// value in the enumeration and not a combination of the values (as enumerations are 
		/// not usually combined in  a meaninful way saving/parsing in the configuration file 
		/// is not supported)
		/// </summary>
		/// <typeparam name="T">The type of the enumeration</typeparam>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public T GetPropertyEnum<T>( string propertyName, T defaultValue )
		{
			// T is not constrained to an enum, so the provider receives whatever type the caller
			// passes.
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a enumerated property in the configuration file. The property must be an actual 
		/// value in the enumeration and not a combination of the values (as enumerations are 
		/// not usually combined in  a meaninful way saving/parsing in the configuration file 
		/// is not supported)
		/// </summary>
		/// <typeparam name="T">The type of the enumeration</typeparam>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The new enum value</param>
		public void SetPropertyEnum<T>( string propertyName, T value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a string property dictionary from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <returns>The property value or the default</returns>
		public StringDictionary GetPropertyStringDictionary( string propertyName )
		{
			// A new empty dictionary is created as the default on every call, so callers can
			// change the result without affecting later calls.
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), new StringDictionary() );
		}

		/// <summary>
		/// Set a string property dictionary in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The string dictionary value</param>
		public void SetPropertyStringDictionary( string propertyName, StringDictionary value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a font from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default (a string version of the font described in this parameter)</param>
		/// <returns>The property value or the generated default</returns>
		public Font GetPropertyFont( string propertyName, string defaultValue )
		{
			// The string overload requires a non-empty default description, even when the property
			// already exists.
			if ( string.IsNullOrEmpty( defaultValue ) )
				throw new ArgumentNullException( "defaultValue" );

			Font defaultFont = null;
			// The default string is parsed only when the property is missing; when the property
			// exists, the provider is passed a null default.
			if ( !provider.DoesPropertyExist( GetQualifiedPropertyName( propertyName ) ) )
			{
				try
				{
					// The invariant-culture conversion makes the default string parse the same way
					// regardless of the user's regional settings.
					defaultFont = System.ComponentModel.TypeDescriptor.
						GetConverter( typeof( Font ) ).ConvertFromInvariantString( defaultValue ) as Font;
				}
				catch ( System.Threading.ThreadAbortException )
				{
					throw;
				}
				catch ( Exception )
				{
					// A bad default string is only traced; the fallback font below is used
					// instead.
					Trace.WriteLine( string.Format( "Failed to convert the string {0} to a font", defaultValue ) );
				}

				if ( defaultFont == null )
				{
					// The fallback is the generic sans-serif family at 8 points, used both for an
					// unparsable default and for a null result from the provider.
					defaultFont = new Font( FontFamily.GenericSansSerif, 8.0f );
				}
			}

			Font value = provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultFont );
			if ( value == null )
			{
				value = new Font( FontFamily.GenericSansSerif, 8.0f );
			}

			return value;
		}

		/// <summary>
		/// Get a font from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to use if the property does not exsit</param>
		/// <returns>The property value or the default</returns>
		public Font GetPropertyFont( string propertyName, Font defaultValue )
		{
			// A null default is rejected because it is also the substitute when the provider
			// returns null.
			if ( defaultValue == null )
				throw new ArgumentNullException( "defaultValue" );

			Font value = provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
			if ( value == null )
			{
				value = defaultValue;
			}

			return value;
		}

		/// <summary>
		/// Set a font property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The font value</param>
		public void SetPropertyFont( string propertyName, Font value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get a string collection from the configuration file
		/// </summary>
		/// <param name="propertyName">The name to store the collection in the configuration file</param>
		/// <returns>The collection or an empty collection if one does not exists</returns>
		public StringCollection GetPropertyStringCollection( string propertyName )
		{
			// A fresh empty collection is the default, so a missing property never yields null
			// here.
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), new StringCollection() );
		}

		/// <summary>
		/// Get a string collection from the configuration file
		/// </summary>
		/// <param name="propertyName">The name to store the collection in the configuration file</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The collection or the default to the collection does not exist</returns>
		public StringCollection GetPropertyStringCollection( string propertyName, StringCollection defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set a string collection property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The collection value</param>
		public void SetPropertyStringCollection( string propertyName, StringCollection value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		/// <summary>
		/// Get an XMLDocument from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <returns>The property value or an new blank document</returns>
		public XmlDocument GetPropertyXmlDocument( string propertyName )
		{
			// A missing property gives a new blank XmlDocument; it is not added to the
			// configuration until it is set.
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), new XmlDocument() );
		}

		/// <summary>
		/// Get an XMLDocument from the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="defaultValue">The default to return if the property does not exist</param>
		/// <returns>The property value or the default</returns>
		public XmlDocument GetPropertyXmlDocument( string propertyName, XmlDocument defaultValue )
		{
			return provider.GetProperty( GetQualifiedPropertyName( propertyName ), defaultValue );
		}

		/// <summary>
		/// Set an XML document property in the configuration file
		/// </summary>
		/// <param name="propertyName">The property name</param>
		/// <param name="value">The XMLDocument value</param>
		public void SetPropertyXmlDocument( string propertyName, XmlDocument value )
		{
			provider.SetProperty( GetQualifiedPropertyName( propertyName ), value );
		}

		private readonly ConfigurationFolder parent;
		private readonly ConfigurationProvider provider;
		private readonly String name;
	}
}
