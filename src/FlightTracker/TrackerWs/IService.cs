namespace FlightTracker.TrackerWs {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TrackerWs.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetData", ReplyAction="http://tempuri.org/IService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetData", ReplyAction="http://tempuri.org/IService/GetDataResponse")]
        System.IAsyncResult BeginGetData(int value, System.AsyncCallback callback, object asyncState);
        
        string EndGetData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetDeptAirports", ReplyAction="http://tempuri.org/IService/GetDeptAirportsResponse")]
        DropDownModel[] GetDeptAirports(string q);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetDeptAirports", ReplyAction="http://tempuri.org/IService/GetDeptAirportsResponse")]
        System.IAsyncResult BeginGetDeptAirports(string q, System.AsyncCallback callback, object asyncState);
        
        DropDownModel[] EndGetDeptAirports(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetDestAirports", ReplyAction="http://tempuri.org/IService/GetDestAirportsResponse")]
        DropDownModel[] GetDestAirports(string q);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetDestAirports", ReplyAction="http://tempuri.org/IService/GetDestAirportsResponse")]
        System.IAsyncResult BeginGetDestAirports(string q, System.AsyncCallback callback, object asyncState);
        
        DropDownModel[] EndGetDestAirports(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAirlines", ReplyAction="http://tempuri.org/IService/GetAirlinesResponse")]
        DropDownModel[] GetAirlines(string q);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetAirlines", ReplyAction="http://tempuri.org/IService/GetAirlinesResponse")]
        System.IAsyncResult BeginGetAirlines(string q, System.AsyncCallback callback, object asyncState);
        
        DropDownModel[] EndGetAirlines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAircrafts", ReplyAction="http://tempuri.org/IService/GetAircraftsResponse")]
        DropDownModel[] GetAircrafts(string q);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetAircrafts", ReplyAction="http://tempuri.org/IService/GetAircraftsResponse")]
        System.IAsyncResult BeginGetAircrafts(string q, System.AsyncCallback callback, object asyncState);
        
        DropDownModel[] EndGetAircrafts(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFlightData", ReplyAction="http://tempuri.org/IService/GetFlightDataResponse")]
        FlightData GetFlightData(int captainID, bool isInitial);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetFlightData", ReplyAction="http://tempuri.org/IService/GetFlightDataResponse")]
        System.IAsyncResult BeginGetFlightData(int captainID, bool isInitial, System.AsyncCallback callback, object asyncState);
        
        FlightData EndGetFlightData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFlightDataX", ReplyAction="http://tempuri.org/IService/GetFlightDataXResponse")]
        FlightData GetFlightDataX(int captainID, bool isInitial, string userKey);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetFlightDataX", ReplyAction="http://tempuri.org/IService/GetFlightDataXResponse")]
        System.IAsyncResult BeginGetFlightDataX(int captainID, bool isInitial, string userKey, System.AsyncCallback callback, object asyncState);
        
        FlightData EndGetFlightDataX(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFlightDataY", ReplyAction="http://tempuri.org/IService/GetFlightDataYResponse")]
        FlightData GetFlightDataY(int captainID, bool isInitial, string userKey, string lastUpdateTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetFlightDataY", ReplyAction="http://tempuri.org/IService/GetFlightDataYResponse")]
        System.IAsyncResult BeginGetFlightDataY(int captainID, bool isInitial, string userKey, string lastUpdateTime, System.AsyncCallback callback, object asyncState);
        
        FlightData EndGetFlightDataY(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFlightLog", ReplyAction="http://tempuri.org/IService/GetFlightLogResponse")]
        FlightData GetFlightLog(int flightLogID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetFlightLog", ReplyAction="http://tempuri.org/IService/GetFlightLogResponse")]
        System.IAsyncResult BeginGetFlightLog(int flightLogID, System.AsyncCallback callback, object asyncState);
        
        FlightData EndGetFlightLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetFlightLogX", ReplyAction="http://tempuri.org/IService/GetFlightLogXResponse")]
        FlightData GetFlightLogX(int flightLogID, int timeOffSet);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetFlightLogX", ReplyAction="http://tempuri.org/IService/GetFlightLogXResponse")]
        System.IAsyncResult BeginGetFlightLogX(int flightLogID, int timeOffSet, System.AsyncCallback callback, object asyncState);
        
        FlightData EndGetFlightLogX(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SendFlightData", ReplyAction="http://tempuri.org/IService/SendFlightDataResponse")]
        Result SendFlightData(FlightData data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/SendFlightData", ReplyAction="http://tempuri.org/IService/SendFlightDataResponse")]
        System.IAsyncResult BeginSendFlightData(FlightData data, System.AsyncCallback callback, object asyncState);
        
        Result EndSendFlightData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SendFlightDataList", ReplyAction="http://tempuri.org/IService/SendFlightDataListResponse")]
        Result[] SendFlightDataList(FlightData[] dataList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/SendFlightDataList", ReplyAction="http://tempuri.org/IService/SendFlightDataListResponse")]
        System.IAsyncResult BeginSendFlightDataList(FlightData[] dataList, System.AsyncCallback callback, object asyncState);
        
        Result[] EndSendFlightDataList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Register", ReplyAction="http://tempuri.org/IService/RegisterResponse")]
        CaptainData Register(CaptainData data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/Register", ReplyAction="http://tempuri.org/IService/RegisterResponse")]
        System.IAsyncResult BeginRegister(CaptainData data, System.AsyncCallback callback, object asyncState);
        
        CaptainData EndRegister(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SendScreenshot", ReplyAction="http://tempuri.org/IService/SendScreenshotResponse")]
        string SendScreenshot(PhotoData data);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/SendScreenshot", ReplyAction="http://tempuri.org/IService/SendScreenshotResponse")]
        System.IAsyncResult BeginSendScreenshot(PhotoData data, System.AsyncCallback callback, object asyncState);
        
        string EndSendScreenshot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCaptainStat", ReplyAction="http://tempuri.org/IService/GetCaptainStatResponse")]
        CaptainData GetCaptainStat(Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetCaptainStat", ReplyAction="http://tempuri.org/IService/GetCaptainStatResponse")]
        System.IAsyncResult BeginGetCaptainStat(Request request, System.AsyncCallback callback, object asyncState);
        
        CaptainData EndGetCaptainStat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetLicenseData", ReplyAction="http://tempuri.org/IService/GetLicenseDataResponse")]
        LicenseData GetLicenseData(Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetLicenseData", ReplyAction="http://tempuri.org/IService/GetLicenseDataResponse")]
        System.IAsyncResult BeginGetLicenseData(Request request, System.AsyncCallback callback, object asyncState);
        
        LicenseData EndGetLicenseData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ActivateLicense", ReplyAction="http://tempuri.org/IService/ActivateLicenseResponse")]
        Result ActivateLicense(Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/ActivateLicense", ReplyAction="http://tempuri.org/IService/ActivateLicenseResponse")]
        System.IAsyncResult BeginActivateLicense(Request request, System.AsyncCallback callback, object asyncState);
        
        Result EndActivateLicense(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetConfigData", ReplyAction="http://tempuri.org/IService/GetConfigDataResponse")]
        ConfigData GetConfigData();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetConfigData", ReplyAction="http://tempuri.org/IService/GetConfigDataResponse")]
        System.IAsyncResult BeginGetConfigData(System.AsyncCallback callback, object asyncState);
        
        ConfigData EndGetConfigData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetClientVersion", ReplyAction="http://tempuri.org/IService/GetClientVersionResponse")]
        string GetClientVersion();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/GetClientVersion", ReplyAction="http://tempuri.org/IService/GetClientVersionResponse")]
        System.IAsyncResult BeginGetClientVersion(System.AsyncCallback callback, object asyncState);
        
        string EndGetClientVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CleanUp", ReplyAction="http://tempuri.org/IService/CleanUpResponse")]
        string CleanUp(string keyToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IService/CleanUp", ReplyAction="http://tempuri.org/IService/CleanUpResponse")]
        System.IAsyncResult BeginCleanUp(string keyToken, System.AsyncCallback callback, object asyncState);
        
        string EndCleanUp(System.IAsyncResult result);
    }
}
