// Stand-in for System.Device.Location.GeoCoordinate from System.Device, which Mono does not have:
// a position in degrees, unknown (NaN) until given, and the great-circle distance between two.
using System;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        const double EarthRadiusMetres = 6371000;

        public GeoCoordinate() : this(double.NaN, double.NaN)
        {
        }

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// Haversine distance in metres; throws ArgumentException when either point is unknown.
        /// </summary>
        public double GetDistanceTo(GeoCoordinate other)
        {
            if (double.IsNaN(Latitude) || double.IsNaN(Longitude) || double.IsNaN(other.Latitude) || double.IsNaN(other.Longitude))
                throw new ArgumentException("The coordinate's latitude or longitude is unknown.");
            double lat1 = Latitude * Math.PI / 180, lat2 = other.Latitude * Math.PI / 180;
            double dlat = lat2 - lat1, dlon = (other.Longitude - Longitude) * Math.PI / 180;
            double a = Math.Pow(Math.Sin(dlat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dlon / 2), 2);
            return 2 * EarthRadiusMetres * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
