// Stand-in for the tracking web service that the client calls (src/FlightTracker/TrackerWs), which
// can't be had here: a small WCF service for the operations the client uses, on the client's own
// data contracts. Captains and flight records are kept in memory, screenshots in a folder.
// Usage: TrackerService.exe <address> <screenshot folder> [<ConfigData member>=<value> ...] [ClientVersion=<major.minor>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using App.Text;
using AppConstants;
using FlightTracker.TrackerWs;

namespace TrackerService
{
    [ServiceContract(Name = "IService", Namespace = "http://tempuri.org/")]
    public interface ITrackerService
    {
        [OperationContract(Action = "http://tempuri.org/IService/Register", ReplyAction = "http://tempuri.org/IService/RegisterResponse")]
        CaptainData Register(CaptainData data);

        [OperationContract(Action = "http://tempuri.org/IService/GetCaptainStat", ReplyAction = "http://tempuri.org/IService/GetCaptainStatResponse")]
        CaptainData GetCaptainStat(Request request);

        [OperationContract(Action = "http://tempuri.org/IService/GetLicenseData", ReplyAction = "http://tempuri.org/IService/GetLicenseDataResponse")]
        LicenseData GetLicenseData(Request request);

        [OperationContract(Action = "http://tempuri.org/IService/ActivateLicense", ReplyAction = "http://tempuri.org/IService/ActivateLicenseResponse")]
        Result ActivateLicense(Request request);

        [OperationContract(Action = "http://tempuri.org/IService/GetConfigData", ReplyAction = "http://tempuri.org/IService/GetConfigDataResponse")]
        ConfigData GetConfigData();

        [OperationContract(Action = "http://tempuri.org/IService/GetClientVersion", ReplyAction = "http://tempuri.org/IService/GetClientVersionResponse")]
        string GetClientVersion();

        [OperationContract(Action = "http://tempuri.org/IService/SendFlightDataList", ReplyAction = "http://tempuri.org/IService/SendFlightDataListResponse")]
        Result[] SendFlightDataList(FlightData[] dataList);

        [OperationContract(Action = "http://tempuri.org/IService/SendScreenshot", ReplyAction = "http://tempuri.org/IService/SendScreenshotResponse")]
        string SendScreenshot(PhotoData data);

        [OperationContract(Action = "http://tempuri.org/IService/GetFlightData", ReplyAction = "http://tempuri.org/IService/GetFlightDataResponse")]
        FlightData GetFlightData(int captainID, bool isInitial);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class TrackerService : ITrackerService
    {
        readonly string screenshotFolder;
        readonly ConfigData config = new ConfigData { SendTimeout = 5, ReceiveTimeout = 2, OpenTimeout = 1, CloseTimeout = 1, SendBatchSize = 10, MaxBatchSize = 3000, EnableLicenseActivation = true };
        readonly string clientVersion = "1.0";
        readonly List<CaptainData> captains = new List<CaptainData>();
        readonly List<FlightData> flights = new List<FlightData>();

        /// <summary>
        /// Settings are "name=value": a ConfigData member, or ClientVersion.
        /// </summary>
        public TrackerService(string screenshotFolder, IEnumerable<string> settings)
        {
            this.screenshotFolder = screenshotFolder;
            foreach (string[] setting in settings.Select(s => s.Split(new[] { '=' }, 2)))
            {
                if (setting[0] == "ClientVersion") clientVersion = setting[1];
                else
                {
                    PropertyInfo member = typeof(ConfigData).GetProperty(setting[0]);
                    member.SetValue(config, Convert.ChangeType(setting[1], member.PropertyType));
                }
            }
        }

        public static void Main(string[] args)
        {
            Directory.CreateDirectory(args[1]);
            ServiceHost host = new ServiceHost(new TrackerService(args[1], args.Skip(2)));
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            host.AddServiceEndpoint(typeof(ITrackerService), binding, new Uri(args[0]));
            host.Open();
            Console.WriteLine("Tracking service stand-in at " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// A new code registers a captain; re-registration needs the code and password; a known
        /// code with its secret key updates the profile and password.
        /// </summary>
        public CaptainData Register(CaptainData data)
        {
            CaptainData known = captains.FirstOrDefault(c => c.CaptainCode == data.CaptainCode);
            if (data.IsReRegister)
            {
                if (known == null || known.Password != data.Password) return new CaptainData { Result = "The captain code or password is wrong." };
            }
            else if (known == null)
            {
                known = data;
                known.CaptainID = captains.Count + 1;
                captains.Add(known);
            }
            else if (known.SecretKey == data.SecretKey)
            {
                known.FirstName = data.FirstName;
                known.LastName = data.LastName;
                known.EmailAddress = data.EmailAddress;
                known.DisplayName = data.DisplayName;
                known.Password = data.Password;
                known.Photo = data.Photo;
            }
            else
            {
                return new CaptainData { Result = "The captain code is taken." };
            }
            known.Result = StringTable.StringAt293();
            return known;
        }

        /// <summary>
        /// Landings, sim and real minutes between take-off and landing, and distance flown, from
        /// the captain's records in the order received.
        /// </summary>
        public CaptainData GetCaptainStat(Request request)
        {
            CaptainData captain = captains.FirstOrDefault(c => c.CaptainCode == request.CaptainCode && c.SecretKey == request.SecretKey);
            if (captain == null) return new CaptainData { Result = "The captain code or key is wrong." };
            CaptainData stat = new CaptainData { CaptainID = captain.CaptainID, CaptainCode = captain.CaptainCode, Status = AccountStates.Active, Result = StringTable.StringAt293() };
            FlightData previous = null;
            DateTime realTakeOff = DateTime.MinValue;
            foreach (FlightData flight in flights.Where(f => f.CaptainID == captain.CaptainID))
            {
                if (flight.IsFlying && (previous == null || !previous.IsFlying)) realTakeOff = flight.RealTimeLocal;
                if (previous != null && previous.IsFlying && !flight.IsFlying)
                {
                    stat.TotalFlights++;
                    stat.TotalSimMinutes += (int)(flight.LandedTimeUTC - flight.TakeOffTimeUTC).GetValueOrDefault().TotalMinutes;
                    stat.TotalRealMinutes += (int)(flight.RealTimeLocal - realTakeOff).TotalMinutes;
                    stat.TotalDistanceFlown += flight.DistanceFlown.GetValueOrDefault();
                }
                stat.LastUpdated = flight.RealTimeLocal;
                previous = flight;
            }
            return stat;
        }

        public LicenseData GetLicenseData(Request request)
        {
            return new LicenseData { Result = "No licence server answers here." };
        }

        public Result ActivateLicense(Request request)
        {
            return new Result { Status = ResponseStatus.Failure, Message = "The licence key is not valid." };
        }

        public ConfigData GetConfigData()
        {
            return config;
        }

        public string GetClientVersion()
        {
            return clientVersion;
        }

        /// <summary>
        /// Stores each record whose captain ID and key match.
        /// </summary>
        public Result[] SendFlightDataList(FlightData[] dataList)
        {
            return dataList.Select(flight =>
            {
                if (!isCaptain(flight.CaptainID, flight.SecretKey)) return new Result { Status = ResponseStatus.Failure, Message = "The captain ID or key is wrong." };
                flights.Add(flight);
                return new Result { Status = StringTable.StringAt293() };
            }).ToArray();
        }

        public string SendScreenshot(PhotoData data)
        {
            if (!isCaptain(data.CaptainID, data.SecretKey)) return "The captain ID or key is wrong.";
            File.WriteAllBytes(Path.Combine(screenshotFolder, data.CaptainID + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".png"), data.Photo);
            return StringTable.StringAt293();
        }

        /// <summary>
        /// The captain's latest record, or null.
        /// </summary>
        public FlightData GetFlightData(int captainID, bool isInitial)
        {
            return flights.LastOrDefault(f => f.CaptainID == captainID);
        }

        bool isCaptain(int captainID, string secretKey)
        {
            return captains.Any(c => c.CaptainID == captainID && c.SecretKey == secretKey);
        }
    }
}
