// Stand-in for GMap.NET.Core (not served here): the latitude/longitude point that MainForm creates.
namespace GMap.NET
{
	public struct PointLatLng
	{
		public PointLatLng(double lat, double lng)
		{
			Lat = lat;
			Lng = lng;
		}

		public double Lat { get; set; }
		public double Lng { get; set; }
	}
}
