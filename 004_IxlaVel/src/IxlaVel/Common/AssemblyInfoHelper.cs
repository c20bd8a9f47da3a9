/*
 * Reads descriptive attributes such as title, description, company and versions from a given
 * Assembly. Each instance property asks the assembly for attributes of one type, without
 * inheritance, and returns the first one's value or an empty string when none is present. Each
 * static Get method builds a throwaway instance around the assembly and returns the matching
 * property. Version alone falls back to something other than an empty string.
 */
using System;
using System.Reflection;
namespace IxlaVel.Common
{
	public class AssemblyInfoHelper
	{
		/// <summary>
		/// Set once by the constructor. A null assembly is not checked here and fails on the first
		/// property read.
		/// </summary>
		private readonly Assembly assembly;
		public AssemblyInfoHelper(Assembly assembley)
		{
			this.assembly = assembley;
		}
		/// <summary>
		/// The static Get methods hold no state, and each result is read fresh from the assembly's
		/// attributes.
		/// </summary>
		public static string GetTitle(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Title;
		}
		/// <summary>
		/// GetCustomAttributes returns an empty array when the attribute is absent, so the Length
		/// check chooses between the attribute's value and string.Empty. The other properties
		/// follow the same pattern.
		/// </summary>
		public string Title
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyTitleAttribute)customAttributes[0]).Title;
				}
				return string.Empty;
			}
		}
		public static string GetDescription(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Description;
		}
		public string Description
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
				}
				return string.Empty;
			}
		}
		public static string GetConfiguration(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Configuration;
		}
		public string Configuration
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyConfigurationAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyConfigurationAttribute)customAttributes[0]).Configuration;
				}
				return string.Empty;
			}
		}
		public static string GetCompany(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Company;
		}
		public string Company
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
				}
				return string.Empty;
			}
		}
		public static string GetProduct(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Product;
		}
		public string Product
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyProductAttribute)customAttributes[0]).Product;
				}
				return string.Empty;
			}
		}
		public static string GetCopyright(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Copyright;
		}
		public string Copyright
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
				}
				return string.Empty;
			}
		}
		public static string GetTrademark(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Trademark;
		}
		public string Trademark
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyTrademarkAttribute)customAttributes[0]).Trademark;
				}
				return string.Empty;
			}
		}
		public static string GetCulture(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Culture;
		}
		public string Culture
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyCultureAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyCultureAttribute)customAttributes[0]).Culture;
				}
				return string.Empty;
			}
		}
		public static string GetVersion(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).Version;
		}
		public string Version
		{
			get
			{
				// When no AssemblyVersionAttribute is found, the version recorded in the
				// assembly's name is returned through Version.ToString, which gives all four
				// parts, for example 1.2.0.0.
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyVersionAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyVersionAttribute)customAttributes[0]).Version;
				}
				return this.assembly.GetName().Version.ToString();
			}
		}
		public static string GetFileVersion(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).FileVersion;
		}
		public string FileVersion
		{
			get
			{
				// AssemblyFileVersionAttribute is a separate value from Version. There is no
				// fallback to the name version, so an assembly without this attribute gives an
				// empty string.
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyFileVersionAttribute)customAttributes[0]).Version;
				}
				return string.Empty;
			}
		}
		public static string GetAssemblyTitle(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).AssemblyTitle;
		}
		/// <summary>
		/// Reads the same attribute as Title and returns the same value.
		/// </summary>
		public string AssemblyTitle
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyTitleAttribute)customAttributes[0]).Title;
				}
				return string.Empty;
			}
		}
		public static string GetAssemblyProduct(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).AssemblyProduct;
		}
		/// <summary>
		/// Same attribute and result as Product.
		/// </summary>
		public string AssemblyProduct
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyProductAttribute)customAttributes[0]).Product;
				}
				return string.Empty;
			}
		}
		public static string GetInformationalVersion(Assembly assembly)
		{
			return new AssemblyInfoHelper(assembly).InformationalVersion;
		}
		/// <summary>
		/// Returns the attribute's text as written, which need not be numeric. The result is empty
		/// when the attribute is absent.
		/// </summary>
		public string InformationalVersion
		{
			get
			{
				object[] customAttributes = this.assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
				if (customAttributes.Length > 0)
				{
					return ((AssemblyInformationalVersionAttribute)customAttributes[0]).InformationalVersion;
				}
				return string.Empty;
			}
		}
	}
}
