/*
 * Holds edge-stream settings as nullable values, plus an options class that reports which settings
 * apply and carries a default setting set.
 */
using Newtonsoft.Json;

namespace VMSManagedDevices.Serialization.Data
{
	public class EdgeConfiguration
	{
		public bool? RateControl { get; set; }
		public bool? AdjustTime { get; set; }
		public bool? TrustTimestamp { get; set; }
		public bool? ImmediatePlay { get; set; }
		public int? Port { get; set; }
	}

	public class EdgeConfigurationOptions
	{
		/// <summary>
		/// Json.NET sets only the keys present, so a missing key keeps its initializer. All of
		/// these default to true except HasImmediatePlay.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool HasRateControl { get; set; } = true;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool HasAdjustTime { get; set; } = true;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool HasTrustTimestamp { get; set; } = true;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool HasPort { get; set; } = true;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool HasImmediatePlay { get; set; }

		public EdgeConfiguration DefaultEdgeConfiguration { get; set; }
	}
}
