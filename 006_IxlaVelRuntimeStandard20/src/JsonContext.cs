namespace IxlaVel.Runtime.Standard20
{
	// Holds which Json conventions and features are supported
	public class JsonContext
	{
		/// <summary>
		///  How to handle roundtripping Json
		/// </summary>
		public enum RoundTrip
		{
			// No roundtripping support
			None,

			//Basic roundtrip rules
			Basic,

			//Full roundtrip rules
			Full
		}

		/// <summary>
		/// Create a JsonContext
		/// </summary>
		internal JsonContext()
		{
			// A new context roundtrips fully and accepts comments. RootElementName stays null
			// until it is set.
			SupportRoundtrip = RoundTrip.Full;
			AllowComments = true;
		}

		/// <summary>
		/// Determine the type of roundtripping to do for this Json object
		/// </summary>
		public RoundTrip SupportRoundtrip
		{
			get; set;
		}


		/// <summary>
		/// Override the root element name to give the Json
		/// </summary>
		public string RootElementName
		{
			get; set;
		}

		/// <summary>
		/// If the writer will accept comments embeded in the Json
		/// </summary>
		public bool AllowComments { get; set; }

	}
}
