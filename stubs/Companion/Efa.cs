// Stand-in for the app framework that ZalneDor customizes: the EFA data and requests. No EFA
// server is called: requests are built, and responses are the lists of Odv that the caller hands in.
using System.Collections.Generic;
using System.Linq;

namespace Com.Mentz.Common.Efa.Basic
{
    /// <summary>
    /// A point on the map: a stop, a place, a parking or a sharing object.
    /// </summary>
    public class Odv
    {
        public string Type { get; set; }

        public string PlaceName { get; set; }

        /// <summary>
        /// Set only on sharing objects.
        /// </summary>
        public CoordInfoDetails CoordInfoDetail { get; set; }

        public bool IsModeSharer()
        {
            return CoordInfoDetail != null;
        }

        public class CoordInfoDetails
        {
            public string Type { get; set; }

            public string ProviderID { get; set; }

            public VehicleSharingStation Station { get; set; }

            public Vehicle Vehicle { get; set; }
        }

        public class VehicleSharingStation
        {
            public const string BIKE = "BIKE";
            public const string EBIKE = "EBIKE";

            public string StationSubType { get; set; }

            public string City { get; set; }

            public Dictionary<string, int> FreeVehicles { get; set; }

            public List<Vehicle> Vehicles { get; set; }
        }

        public class Vehicle
        {
            public string Id { get; set; }

            public string OperatorId { get; set; }

            public string VehicleType { get; set; }

            public string VehicleModel { get; set; }

            public string CategoryName { get; set; }

            public string VehicleFuncClass { get; set; }

            public string Plate { get; set; }

            public string AndroidURI { get; set; }

            public string IosURI { get; set; }
        }

        public class RealTimeInfo
        {
            public int OccupiedPlaces { get; set; }
        }
    }

    public class Departure
    {
        public List<Note> Notes { get; set; }

        public Dictionary<string, string> GenericAttributes { get; set; }
    }

    public class Note
    {
        public const int MINIMUM_ALERT_PRIORITY = 3;

        public int Priority { get; set; }

        public static bool HasNotes(List<Note> notes, int minimumPriority)
        {
            return notes != null && notes.Any(note => note.Priority >= minimumPriority);
        }
    }

    public class Ticket
    {
        public string Name { get; set; }

        public string Price { get; set; }
    }

    /// <summary>
    /// The tickets of a trip, by the partial trip they are valid for.
    /// </summary>
    public class PartialTripTickets : Dictionary<string, List<Ticket>>
    {
    }
}

namespace Com.Mentz.Common.Efa.Config
{
    public class EfaConfig
    {
        public bool IsMultimodal { get; set; }
    }
}

namespace Com.Mentz.Common.Http
{
    using Com.Mentz.Common.Efa.Config;

    public class HttpRequest
    {
        public Dictionary<string, List<string>> AdditionalParameters { get; } = new Dictionary<string, List<string>>();

        public EfaConfig EfaConfig { get; set; } = new EfaConfig();

        public void AddAdditionalParamenter(string key, string value)
        {
            if (!AdditionalParameters.TryGetValue(key, out List<string> values))
            {
                values = new List<string>();
                AdditionalParameters[key] = values;
            }

            values.Add(value);
        }
    }
}

namespace Com.Mentz.Common.Efa.Http.Coord
{
    using Com.Mentz.Common.Http;

    /// <summary>
    /// A request for the objects in the map's visible box.
    /// </summary>
    public class CoordRequest : HttpRequest
    {
        public double West { get; set; }

        public double North { get; set; }

        public double East { get; set; }

        public double South { get; set; }
    }
}

namespace Com.Mentz.Common.ModeSharing.Basics
{
    using Com.Mentz.Common.Efa.Basic;

    public class SharingRental
    {
        public Odv.Vehicle Vehicle { get; set; }
    }
}
