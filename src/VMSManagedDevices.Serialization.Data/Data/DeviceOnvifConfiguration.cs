/*
 * Per-device ONVIF settings whose properties are all nullable. An unset option is omitted when
 * written with null handling set to ignore, and it stays distinct from an explicit false.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class DeviceOnvifConfiguration
	{
		public bool? UseLegacyAuthentication { get; set; }

		public bool? DisableCache { get; set; }

		public bool? PreferVersion1Services { get; set; }

		public MediaServiceMode? MediaService { get; set; }

		public ImagingServiceMode? ImagingService { get; set; }

		public PtzServiceMode? PtzService { get; set; }

		public int? PullMessageLimit { get; set; }

		public bool? DisablePullPointSubscription { get; set; }

		/// <summary>
		/// Sets only UseLegacyAuthentication, to false; every other option stays null.
		/// </summary>
		public static DeviceOnvifConfiguration CreateDefaultConfiguration()
		{
			return new DeviceOnvifConfiguration
			{
				UseLegacyAuthentication = false,
			};
		}
	}
}
