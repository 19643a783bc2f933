// Data contracts of the tracking service, in the generated style of ServiceClient.cs, with
// the members that the client uses.
namespace FlightTracker.TrackerWs {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class Result : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Request", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class Request : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaptainCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretKey { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaptainData", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class CaptainData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CaptainID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaptainCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReRegister { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdated { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Result { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalDistanceFlown { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalFlights { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalRealMinutes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalSimMinutes { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseData", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class LicenseData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpirationDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Result { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigData", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class ConfigData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CloseTimeout { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableLicenseActivation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxBatchSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpenTimeout { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReceiveTimeout { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SendBatchSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SendTimeout { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightData", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class FlightData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftModel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftTailNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftTitle { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Airline { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Altitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Bank { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CaptainID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CurrentFuel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DeptAirportLatitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DeptAirportLongitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartureAirportID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DestAirportLatitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DestAirportLongitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationAirportID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DistanceDirect { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DistanceFlown { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DistancePlan { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DistanceRemaining { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DistanceToDestination { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Elevation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightLevelStr { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightPlan { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightPlanLL { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> FuelUsed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasScreenshot { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HeadingGPS { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HeadingMAG { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HeadingTrue { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndicatedAltitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCrashed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFlying { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> LandedFuel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LandedTimeUTC { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Latitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Longitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnGround { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Pitch { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RealTimeLocal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SimRate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SimTimeLocal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SimTimeUTC { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpeedGround { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpeedIndicated { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpeedTrue { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpeedVertical { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TakeOffFuel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TakeOffTimeUTC { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhotoData", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class PhotoData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CaptainID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecretKey { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DropDownModel", Namespace="http://schemas.datacontract.org/2004/07/FlightTracker")]
    public partial class DropDownModel : object {
    }
}
