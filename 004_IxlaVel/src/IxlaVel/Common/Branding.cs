/*
 * Provides static access to branding text: the static members forward to whichever IBranding is in
 * Brander. The static constructor sets Brander to a private default instance, and callers may
 * replace it. The default reports that no branding is required, returns a fixed product name
 * whatever includeVersion is, and recognises brand text by a fixed site substring.
 */
using System;
namespace IxlaVel.Common
{
	public class Branding : IBranding
	{
		private static IBranding brander;
		public static IBranding Brander
		{
			get
			{
				return Branding.brander;
			}
			set
			{
				// Setting null makes Brand, RequiresBranding, IsBrand and GetBrand throw
				// NullReferenceException.
				Branding.brander = value;
			}
		}
		public static string Brand
		{
			get
			{
				return Branding.brander.Brand;
			}
		}
		public static bool RequiresBranding
		{
			get
			{
				return Branding.brander.RequiresBranding;
			}
		}
		private Branding()
		{
		}
		public static bool IsBrand(string str)
		{
			return Branding.brander.IsBrand(str);
		}
		public static string GetBrand(bool includeVersion)
		{
			return Branding.brander.GetProductName(includeVersion);
		}
		string IBranding.Brand
		{
			get
			{
				return "Created with " + ((IBranding)this).GetProductName(true) + " (https://www.vendor.example)";
			}
		}
		bool IBranding.RequiresBranding
		{
			get
			{
				return false;
			}
		}
		bool IBranding.IsBrand(string comment)
		{
			return comment.Contains("www.vendor.example");
		}
		string IBranding.GetProductName(bool includeVersion)
		{
			return "Sample Vendor";
		}
		static Branding()
		{
			Branding.brander = new Branding();
		}
	}
}
