/*
 * Static helpers for plain HTTP work: help page URLs, launching a browser, form-encoded POSTs,
 * GETs returning text or bytes, background GETs, credential creation and a text download that
 * reports errors as a string. All GET paths end in the generic Get<T>, which appends query
 * parameters, turns on TLS versions in the process-wide ServicePointManager, applies caching and
 * credentials, and hands the response stream to a callback that decides how to read it. Failures
 * are mostly rethrown, often wrapped in WebException, but the launch, background and
 * ReadRemoteFile paths swallow them; wherever exceptions are caught, ThreadAbortException is
 * rethrown unchanged.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using IxlaVel.Common.Exceptions;

namespace IxlaVel.Common.Web
{
	public static class WebHelper
	{
		/// <summary>
		/// Sent as the User-Agent header on the HTTP requests built by this class.
		/// </summary>
		public const string LiquidUserAgentID = @"Example Vendor Web Client 1.0";
		public const string LiquidWebSiteUrl = @"http://www.vendor.example/";
		public const string LiquidWebSiteHttpsUrl = @"https://www.vendor.example/";
		public const string LiquidBlogWebSite = @"https://blog.vendor.example/";

		public static string BuildHelpPageUrl( string helpPagePath )
		{
			// The site URL and page path are appended as the query of a fixed frame page, without
			// URL-encoding either part.
			return @"http://www.vendor.example/Reference/XmlStudio/webframe.html?" + LiquidWebSiteUrl + helpPagePath;
		}

		/// <summary>
		/// Hands the URL to Process.Start; any failure other than a thread abort is ignored, so
		/// callers get no signal when nothing opens.
		/// </summary>
		public static void LaunchWebSite( string url )
		{
			try
			{
				System.Diagnostics.Process.Start( url );
			}
			catch (ThreadAbortException)
			{
				throw;
			}
			catch (Exception)
			{}
		}

		public static string Post( string url )
		{
			return Post( url, new System.Collections.Specialized.StringDictionary() );
		}

		/// <summary>
		/// Sends the parameters as a form-encoded body and returns the response text. Example: keys
		/// a and b with values "x y" and "1" give a=x+y&amp;b=1; StringDictionary lower-cases keys
		/// and enumerates them in no set order.
		/// </summary>
		public static string Post( string url, StringDictionary parameters )
		{
			WebRequest request = WebRequest.Create( url );
			if( request is HttpWebRequest )
			{
				( request as HttpWebRequest ).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
				( request as HttpWebRequest ).UserAgent = LiquidUserAgentID;
			}

			request.ContentType = @"application/x-www-form-urlencoded";
			request.Method = @"POST";

			StringBuilder paramSB = new StringBuilder();
			bool firstElement = true;
			foreach ( string key in parameters.Keys )
			{
				if ( !firstElement )
					paramSB.Append( "&" );

				firstElement = false;

				paramSB.Append( HttpUtility.UrlEncode( key ) );
				paramSB.Append( "=" );
				paramSB.Append( HttpUtility.UrlEncode( parameters[ key ] ) );
			}

			// ASCII is enough because UrlEncode has already escaped every non-ASCII character, and
			// ContentLength must be set from this byte count before the body is written.
			byte[] bytes = Encoding.ASCII.GetBytes( paramSB.ToString() );
			request.ContentLength = bytes.Length;

			Stream os = request.GetRequestStream();

			os.Write( bytes, 0, bytes.Length );

			os.Close();

			WebResponse oWebResp = request.GetResponse();

			if ( oWebResp == null )
				return null;

			return new StreamReader( oWebResp.GetResponseStream() ).ReadToEnd();
		}

		public static string Get( string url, ILtCredentials credentials, bool allowCaching )
		{
			return Get( url, credentials, allowCaching, new System.Collections.Specialized.StringDictionary() );
		}

		public static string Get( string url, ILtCredentials credentials, bool allowCaching, StringDictionary parameters )
		{
			Encoding encodingForFile;

			return Get( url, credentials, allowCaching, parameters, out encodingForFile );
		}

		/// <summary>
		/// allowCaching maps to Revalidate, so a cached copy is used only after the server confirms
		/// it; false passes null, which leaves the default cache policy alone.
		/// </summary>
		public static string Get( string url, ILtCredentials credentials, bool allowCaching, StringDictionary parameters, out Encoding fileEncoding )
		{
			return Get( url, credentials, allowCaching ? RequestCacheLevel.Revalidate : (RequestCacheLevel?) null, parameters, out fileEncoding );
		}

		/// <summary>
		/// Reads the body as text and reports the encoding the StreamReader settled on, detected
		/// from a byte-order mark or else its UTF-8 default; any failure other than a thread abort
		/// comes back as a WebException naming the URL.
		/// </summary>
		static string Get( string url, ILtCredentials credentials, RequestCacheLevel? cacheLevel, StringDictionary parameters, out Encoding fileEncoding )
		{
			fileEncoding = null;

			try
			{
				Encoding encoding = null;

				string data = Get<string>( url, credentials, cacheLevel, parameters,
					stream =>
						{
							using ( StreamReader reader = new StreamReader( stream ) )
							{
								string content = reader.ReadToEnd();

								// CurrentEncoding is only settled once the reader has read, so it
								// is captured after ReadToEnd.
								encoding = reader.CurrentEncoding;

								return content;
							}
						}
				);

				fileEncoding = encoding;

				return data;
			}
			catch (ThreadAbortException)
			{
				throw;
			}
			catch ( Exception ex )
			{
				throw new WebException( "Failed to load the url [" + url + "]", ex );
			}
		}

		static T Get<T>( string url, ILtCredentials credentials, RequestCacheLevel? cacheLevel, StringDictionary parameters, Func<Stream, T> callback )
		{
			string networkTroubleShootingTips = null;

			StringBuilder paramSB = new StringBuilder();

			bool firstElement = true;

			// Builds the query string, always starting with '?'. Example: q = "a b" and n = "2"
			// give ?q=a+b&n=2, in StringDictionary order with lower-cased keys, appended directly
			// to the URL.
			foreach ( string key in parameters.Keys )
			{
				if ( !firstElement )
					paramSB.Append( "&" );
				else
					paramSB.Append( "?" );
				firstElement = false;

				paramSB.Append( HttpUtility.UrlEncode( key ) );
				paramSB.Append( "=" );
				paramSB.Append( HttpUtility.UrlEncode( parameters[ key ] ) );
			}

			// Each TLS version is enabled separately, as the newer ones might not be available at runtime
			try
			{
				ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls;
			}
			catch ( Exception ex )
			{
				System.Diagnostics.Trace.WriteLine( @"Unsupported SecurityProtocol : SecurityProtocolType.Tls" + "\n" + ex.Message );
			}

			try
			{
				ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11;
			}
			catch ( Exception ex )
			{
				System.Diagnostics.Trace.WriteLine( @"Unsupported SecurityProtocol : SecurityProtocolType.Tls11" + "\n" + ex.Message );

				// A troubleshooting tip is kept only when TLS 1.1 or 1.2 cannot be enabled; it is
				// used below to explain a reset connection.
				networkTroubleShootingTips = "It is possible the server you are trying to contact implements an unsupported TLS version. Installing the .net framework 4.5 may fix this issue.";
			}

			try
			{
				ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
			}
			catch ( Exception ex )
			{
				System.Diagnostics.Trace.WriteLine( @"Unsupported SecurityProtocol : SecurityProtocolType.Tls12" + "\n" + ex.Message );

				networkTroubleShootingTips = "It is possible the server you are trying to contact implements an unsupported TLS version. Installing the .net framework 4.5 may fix this issue.";
			}

			HttpWebRequest request = (HttpWebRequest) WebRequest.Create( url + paramSB.ToString() );
			request.UserAgent = LiquidUserAgentID;
			request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

			// A null level leaves the default policy; the retry below passes Reload explicitly.
			if ( cacheLevel != null )
				request.CachePolicy = new RequestCachePolicy( cacheLevel.Value );

			// Credentials are either standard ICredentials or a client certificate wrapper;
			// anything else, null included, adds no authentication.
			if( credentials is ICredentials )
				request.Credentials = credentials as ICredentials;

			else if ( credentials is LtCredentialsClientCert )
				request.ClientCertificates.Add( (X509Certificate) ((LtCredentialsClientCert)credentials).Certificate );

			try
			{
				// The response is disposed as soon as the callback returns, so the callback must
				// read everything it needs from the stream first.
				using ( WebResponse response = request.GetResponse() )
					return callback( response.GetResponseStream() );
			}
			catch (WebException ex)
			{
				// Any non-OK HTTP status triggers one retry with Reload, bypassing the cache; that
				// retry runs with Reload, so a second failure does not recurse again.
				if( ex.Response != null && ex.Response is HttpWebResponse && ( ex.Response as HttpWebResponse ).StatusCode != HttpStatusCode.OK )
				{
					if ( cacheLevel != RequestCacheLevel.Reload )
						return Get<T>( url, credentials, RequestCacheLevel.Reload, parameters, callback ); // On some networks this server responds '304 Not Modified' if we ask for a cached response
				}

				// Rethrows unless there is a response, the status is ProtocolError, and that
				// response is not an HTTP response with a non-OK code; only then is its body
				// passed to the callback.
				if ( ex.Response == null || ex.Status != WebExceptionStatus.ProtocolError || ( ex.Response is HttpWebResponse && ( ex.Response as HttpWebResponse ).StatusCode != HttpStatusCode.OK ) )
				{
					// When a TLS version failed to enable and the socket underneath reports native
					// error code 10054, the tip replaces the generic message, with the original
					// kept as inner exception.
					if( networkTroubleShootingTips != null && ex.InnerException is System.IO.IOException && ( ex.InnerException as System.IO.IOException ).InnerException is SocketException && ( ( ex.InnerException as System.IO.IOException ).InnerException as SocketException ).NativeErrorCode == 10054 )
						throw new WebException( networkTroubleShootingTips, ex );

					throw;
				}
				return callback( ex.Response.GetResponseStream() );
			}
			catch (ThreadAbortException)
			{
				throw;
			}
			catch ( Exception ex )
			{
				// Exceptions thrown from the WebException handler above are not caught here, so
				// they leave without this extra wrapping.
				throw new WebException( "Failed to load the url [" + url + "]", ex );
			}
		}

		public static MemoryStream GetBinaryStream( string url, ILtCredentials credentials, bool allowCaching )
		{
			return GetBinaryStream( url, credentials, allowCaching, new StringDictionary() );
		}

		public static MemoryStream GetBinaryStream( string url, ILtCredentials credentials, bool allowCaching, StringDictionary parameters )
		{
			// Unlike the text Get, nothing here wraps failures again, so callers see exactly what
			// Get<T> throws.
			return Get<MemoryStream>( url, credentials, allowCaching ? RequestCacheLevel.Revalidate : (RequestCacheLevel?)null, parameters, BinaryHelper.ReadToMemoryStream );
		}

		public static void GetAsync( string url, ILtCredentials credentials, bool allowCaching, StringDictionary parameters )
		{
			GetAsync( url, credentials, allowCaching, parameters, null );
		}

		/// <summary>
		/// Copies the parameters into a new dictionary before starting a dedicated thread, so later
		/// changes by the caller do not reach the request; failures to start are swallowed.
		/// </summary>
		public static void GetAsync( string url, ILtCredentials credentials, bool allowCaching, StringDictionary parameters, AsyncGetResult callback )
		{
			try
			{
				AsyncGetState data = new AsyncGetState();

				data.Callback = callback;
				data.Url = url;
				data.Credentials = credentials;
				data.AllowCaching = allowCaching;
				data.Parameters = new StringDictionary();

				if (parameters != null)
				{
					foreach (DictionaryEntry item in parameters)
						data.Parameters.Add((string)item.Key, (string)item.Value);
				}

				new Thread( StartMethod ).Start( data );
			}
			catch ( ThreadAbortException )
			{
				throw;
			}
			catch ( Exception )
			{}
		}

		/// <summary>
		/// Runs on the background thread: a failed request is swallowed and the callback is never
		/// invoked, so callers hear back only on success; exceptions from the callback are
		/// swallowed too.
		/// </summary>
		static void StartMethod( object param )
		{
			try
			{
				AsyncGetState po = param as AsyncGetState;
				string response = Get( po.Url, po.Credentials, po.AllowCaching, po.Parameters );
				if (po.Callback != null)
					po.Callback.Invoke( response );
			}
			catch ( ThreadAbortException )
			{
				throw;
			}
			catch ( Exception )
			{}
		}

		public static NetworkCredential CreateCredentials( string username, string password )
		{
			// Networkcredential - need to specify the DOMAIN in the username \\ slashes properly
			if ( StringHelpers.IsNullOrWhiteSpace(username) )
			{
				return null;
			}
			if ( username.Contains( (@"\") ) )
			{
				return new NetworkCredential( username.Substring( username.IndexOf( '\\' ) + 1 ), password, username.Substring( 0, username.IndexOf( '\\' ) ) );	// DOMAIN, USERNAME, PASSWORD
			}
			return new NetworkCredential( username, password );	//  USER, PASSWORD
		}

		/// <summary>
		/// Create a generic HTTP request from a URL that works with all credentials e.g. NetworkCredentials or LtCredentialsClientCert
		/// </summary>
		public static HttpWebRequest BuildHttpWebRequest( string uri, ILtCredentials credentials, CookieContainer cookieContainer )
		{
			// The as cast yields null for non-HTTP schemes, and then null is returned with nothing
			// configured.
			HttpWebRequest req = WebRequest.Create( uri ) as HttpWebRequest;
			if ( req != null )
			{
				req.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
				req.UserAgent = LiquidUserAgentID;

				if (credentials != null)
				{
					if (credentials is ICredentials)
						req.Credentials = credentials as ICredentials;


					// Both checks run here, so an object that is both ICredentials and a
					// certificate wrapper gets both.
					if (credentials is LtCredentialsClientCert)
						req.ClientCertificates.Add((X509Certificate)((LtCredentialsClientCert)credentials).Certificate);
				}

				req.CookieContainer = cookieContainer;
			}
			return req;
		}

		/// <summary>
		/// Open a url for reading and read the text data returned
		/// </summary>
		public static string ReadRemoteFile( string uri, ILtCredentials credentials, ref Encoding encoding, out string errorMessage )
		{
			string data = "";
			errorMessage = "";

			CookieContainer cookies = new CookieContainer();
			try
			{
				HttpWebRequest request = BuildHttpWebRequest( uri, credentials, cookies );

				if ( request != null )
				{
					HttpWebResponse response = request.GetResponse() as System.Net.HttpWebResponse;

					if ( response != null )
					{
						if ( !String.IsNullOrEmpty( response.CharacterSet ) )
						{
							encoding = System.Text.Encoding.GetEncoding( response.CharacterSet );
						}
						else
						{
							// Since we don't know the file's encoding Default is the best we can do as fail safe
							encoding = System.Text.Encoding.Default;
						}

						using ( System.IO.StreamReader reader = new System.IO.StreamReader( response.GetResponseStream(), encoding ) )
						{
							data = reader.ReadToEnd();
						}
						
						response.Close();
						response = null;
					}
				}
			}
			catch ( ThreadAbortException )
			{
				throw;
			}
			catch ( Exception ex )
			{
				errorMessage = ExceptionHelper.GetFullMessage( ex );
			}
			return data;
		}

		/// <summary>
		/// Holds one GetAsync call's settings, passed to the new thread as its single object
		/// argument.
		/// </summary>
		class AsyncGetState
		{
			public AsyncGetResult Callback;
			public string Url;
			public ILtCredentials Credentials;
			public StringDictionary Parameters;
			public bool AllowCaching;
		}

		public delegate void AsyncGetResult( string response );
	}
}
