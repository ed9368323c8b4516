/*
 * Holds pan, tilt and zoom as doubles, as sent in an absolute PTZ request.
 */
namespace VMSManagedDevices.Serialization.Data
{
	public class Ptz
	{
		public double Pan { get; set; }

		public double Tilt { get; set; }

		public double Zoom { get; set; }
	}
}
