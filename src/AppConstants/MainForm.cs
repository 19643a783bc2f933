/*
 * Tracks a simulator session through SimConnect and streams flight records to a web service, all
 * from one Windows Forms window. On load it reads the stored captain profile and options, builds
 * two service clients and sets up timers. Connecting registers a data definition; the simulator's
 * answers arrive as window message 1026 and are dispatched in DefWndProc. Each record tick
 * requests one sample, and the sample handler updates takeoff and landing state, distance and
 * fuel, queues a FlightData under _flight_list_lock, and restarts the tick. The send timer ships
 * up to m_SendBatchSize queued records and removes them when the asynchronous reply arrives, while
 * other timers load the plan file, upload screenshots, save the flight and probe for the
 * simulator.
 */
#region Project References
using FlightTracker.TrackerWs;
using FlightTracker.XSD;
using App.Text;
#endregion

#region System References

using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.FlightSimulator.SimConnect;
using System.Device.Location;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
#endregion

namespace AppConstants
{
    public class MainForm : Form
    {
        #region constants
        const string cmds_en = "Options";
        const string capt_en = "Captain";
        const string prog_en = "FSX Flight Tracker";

        /// <summary>
        /// Character limit for txtLog, 200 × 1024. Once TextLength goes past it, send_mesg_to_log
        /// deletes the oldest characters down to this length before appending the next entry.
        /// </summary>
        const int log_max_length = 204800;
        /// <summary>
        /// Message number SimConnect is told to post to this window's handle, and DefWndProc
        /// matches it to pump the connection. The background probe passes the same number with a
        /// zero handle, so nothing is posted for it.
        /// </summary>
        const int WM_USER_SIMCONNECT = 1026;
        /// <summary>
        /// Nautical miles per meter. GeoCoordinate.GetDistanceTo returns meters, so every shown or
        /// sent distance is multiplied by this: 1852 m × 0.00053996 ≈ 1.0 nm.
        /// loadFlightPlanFromServer divides by it to turn a server distance back into meters.
        /// </summary>
        const double m_to_nm = 0.00053996;
        #endregion

        #region controls
        private Button btnConnect;
        private Button btnDisconnect;
        private RichTextBox txtLog;
        private Label lblAircraftTitle;
        private TextBox txtAircraftTitle;
        private TextBox txtTrueSpeed;
        private Label lblTrueSpeed;
        private TextBox txtIndicatedSpeed;
        private Label lblIndicatedSpeed;
        private TextBox txtAltitude;
        private Label lblAltitude;
        private TextBox txtLongitude;
        private Label lblLongitude;
        private TextBox txtLatitude;
        private Label lblLatitude;
        private TextBox txtGroundSpeed;
        private Label lblGroundSpeed;
        private TextBox txtHeadingMagnetic;
        private Label lblHeadingMagnetic;
        private TextBox txtRoute;
        private Label lblRoute;
        private TextBox txtSimTimeUtc;
        private Label lblSimTimeUtc;
        private TextBox txtSimTimeLocal;
        private Label lblSimTimeLocal;
        private TextBox txtCurrentFuel;
        private Label lblCurrentFuel;
        private TextBox txtFlightTime;
        private Label lblFlightTime;
        private TextBox txtHeadingTrue;
        private Label lblHeadingTrue;
        private TextBox txtOnGround;
        private Label lblOnGround;
        private TextBox txtAircraftInfo;
        private Label lblAircraftInfo;
        private TextBox txtMemo;
        private Label lblFlightPlan;
        private TextBox txtDistancePlanned;
        private Label lblDistancePlanned;
        private TextBox txtDistanceFlown;
        private Label lblDistanceFlown;
        private TextBox txtDistanceRemaining;
        private Label lblDistanceRemaining;
        private TextBox txtDistanceDirect;
        private Label lblDistanceDirect;
        private TextBox txtDistanceToDestination;
        private Label lblDistanceToDestination;
        private TextBox txtTakeOffFuel;
        private Label lblTakeOffFuel;
        private TextBox txtLandedFuel;
        private Label lblLandedFuel;
        private TextBox txtFuelUsed;
        private Label lblFuelUsed;
        private TextBox txtSimRate;
        private Label lblSimRate;
        private Button btnSaveFlight;
        private CheckBox chkDefaultServer;
        private TextBox txtVerticalSpeed;
        private Label lblVerticalSpeed;
        private SplitContainer splitContainer;
        private TabControl tabControl;
        private TabPage tabFlight;
        private TabPage tabCaptain;
        private TextBox txtDisplayNameTop;
        private Label lblDisplayNameTop;
        private Label lblDisplayName;
        private TextBox txtTrackTitle;
        private Label lblLastName;
        private TextBox txtCaptainLastName;
        private Label lblFirstName;
        private TextBox txtCaptainFirstName;
        private Label lblConfirmPassword;
        private TextBox txtConfirmPassword;
        private Label lblPassword;
        private TextBox txtCaptainPassword;
        private Label lblCaptainCode;
        private TextBox txtCaptainCode;
        private PictureBox picLogo1;
        private Button btnPhoto;
        private Button btnRegister;
        private Label lblEmail;
        private TextBox txtCaptainEmailAddress;
        private CheckBox chkScreenshotsTop;
        private TabPage tabOptions;
        private Button btnBrowseScreenshotFolder;
        private Label lblScreenshotFolder;
        private TextBox txtScreenshotFolder;
        private FolderBrowserDialog folderBrowserDialog;
        private Button btnChangePassword;
        private Button btnEdit;
        private Button btnCancel;
        private Button btnSave;
        private Label lblCurrentPassword;
        private TextBox txtCurrentPassword;
        private PictureBox picLogo2;
        private Button btnBrowseFlightPlanFolder;
        private Label lblFlightPlanFolder;
        private TextBox txtFlightPlanFolder;
        private Button btnClearScreenshotFolder;
        private Button btnClearFlightPlanFolder;
        private CheckBox chkScreenshots;
        private Label lblScreenshotFrequency;
        private TrackBar trkScreenshotFrequency;
        private TextBox txtScreenshotFrequency;
        private CheckBox chkReRegister;
        private GroupBox grpStatistics;
        private TextBox txtTotalDistance;
        private Label lblTotalDistance;
        private TextBox txtSimTime;
        private Label lblSimTime;
        private TextBox txtTotalFlights;
        private Label lblTotalFlights;
        private Button btnRefreshStats;
        private TextBox txtLastUpdated;
        private Label lblLastUpdated;
        private TextBox txtRealTime;
        private Label lblRealTime;
        private CheckBox chkAutoConnect;
        private CheckBox chkAutoConnectTop;
        private Label lblNoteCaptainCode;
        private Label lblNoteLastName;
        private Label lblNoteFirstName;
        private Label lblNoteDisplayName;
        private Label lblNotePassword;
        private Label lblNoteCurrentPassword;
        private TabPage tabAbout;
        private Label lblVersion;
        private TextBox txtVersion;
        private Label lblCopyright;
        private Label lblTitle;
        private Label lblReleaseInfo;
        private TextBox txtReleaseInfo;
        private LinkLabel linkWebsite;
        private Label lblProfile;
        private LinkLabel linkProfile;
        private TextBox txtStatus;
        private Label lblStatus;
        private Label lblNoteEmail;
        private Label lblOptionsInfo;
        private Label lblNoteAutoConnect;
        private GroupBox grpLicense;
        private Label lblExpiration;
        private TextBox txtExpiration;
        private Label lblLicenseType;
        private TextBox txtLicenseType;
        private Label lblLicenseNumber;
        private TextBox txtLicenseNumber;
        private Label lblAlertDistance;
        private TextBox txtAlertDistance;
        private Label lblNoteAlertDistance;
        private CheckBox chkDistanceAlert;
        private TextBox txtAutorefreshFrequency;
        private CheckBox chkAutorefresh;
        private Label lblAutorefreshFrequency;
        private TrackBar trkAutorefreshFrequency;
        private Label lblNoteAutorefresh;
        private Button btnActivate;
        private Label lblLicenseKey;
        private TextBox txtLicenseKey;
        #endregion

        #region class variables
        /// <summary>
        /// Executing assembly version, read in the constructor. It is shown on the About tab, put
        /// in the title, compared with the server's latest client version, and sent with every
        /// FlightData record.
        /// </summary>
        Version m_Version;
        string m_LatestClientVersion;
        /// <summary>
        /// timerForRecord never runs freely. Its tick stops it and requests one sample, and the
        /// sample handler restarts it, so at most one sample request is outstanding at a time.
        /// </summary>
        System.Windows.Forms.Timer timerForRecord;
        /// <summary>
        /// The flight plan timer stops itself when it asks for the plan path, and the system-state
        /// handler restarts it after loadFlightPlan.
        /// </summary>
        System.Windows.Forms.Timer timerForFlightPlan;
        System.Windows.Forms.Timer timerForScreenshot;
        System.Windows.Forms.Timer timerForCapture;
        System.Windows.Forms.Timer timerForAutoConnect;
        System.Windows.Forms.Timer timerForAutorefresh;
        System.Windows.Forms.Timer timerForSendData;
        /// <summary>
        /// This is the only System.Timers timer. Its Elapsed handler runs on a thread-pool thread
        /// rather than the UI thread, so onPollSimconnectElapsed only reads and writes fields and
        /// touches no controls.
        /// </summary>
        System.Timers.Timer timerForPollSimconnect;
        /// <summary>
        /// Departure and arrival coordinates from the loaded plan. They are null until a plan is
        /// parsed, and null again after an empty plan path, so every use checks for null first.
        /// </summary>
        GeoCoordinate flt_d_pos;
        GeoCoordinate flt_a_pos;
        /// <summary>
        /// trackerWS carries flight data with the short configured timeouts. trackerStatWS carries
        /// stats, screenshots, registration and licensing with default binding settings. Both
        /// target the same address and are replaced together by initiate_send_srvr.
        /// </summary>
        ServiceClient trackerWS;
        ServiceClient trackerStatWS;
        string flight_origin;
        string flight_destination;

        IContainer components = null;
        string screenshot_path = StringTable.StringAt22();
        string flightplan_path = StringTable.StringAt22();
        /// <summary>
        /// loadSettings overwrites custom_srvr_path with the stored value, or with null when none
        /// is stored. initiate_connections prefers it over the default address when it is present.
        /// </summary>
        string default_srvr_path = StringTable.StringAt276();
        string custom_srvr_path = StringTable.StringAt277();
        string sim_application_name = StringTable.StringAt22();
        /// <summary>
        /// True until initControls finds a stored captain id and key, or until registerCaptain
        /// succeeds. It decides whether registration sends a freshly generated secret or the secret
        /// already stored.
        /// </summary>
        bool is_new_captain = true;
        /// <summary>
        /// 0 means no stored captain id; initControls treats that as a new captain and opens create
        /// mode.
        /// </summary>
        int captain_id = 0;
        /// <summary>
        /// captain_lic holds the captain code and doubles as the encryption key for the password
        /// and the secret; captain_key is the decrypted secret. Both must be non-empty before
        /// connect_to_simconnect or the auto-connect tick will connect.
        /// </summary>
        string captain_lic = StringTable.StringAt22();
        string captain_key = StringTable.StringAt22();
        string captain_reg = StringTable.StringAt22();

        #region flight var
        DateTime flt_takeOffTime = System.DateTime.Now;
        DateTime flt_landedTime = System.DateTime.Now;
        DateTime flt_simTimeUtc = System.DateTime.Now;
        DateTime flt_simTimeLocal = System.DateTime.Now;
        /// <summary>
        /// Starts a minute in the past, so a screenshot file created up to a minute before startup
        /// still counts as new and is uploaded. After each upload it holds that file's creation
        /// time.
        /// </summary>
        DateTime flt_lastScreenshotTime = System.DateTime.Now.AddMinutes(-1);
        bool flt_isOnGround = false;
        /// <summary>
        /// Set when ground speed rises above 50 and cleared when it falls below 30. Between the two
        /// thresholds the previous state holds.
        /// </summary>
        bool flt_isFlying = false;
        bool flt_hasScreenshot = false;
        bool flt_hasAutorefresh = false;
        /// <summary>
        /// Marks an upload in progress. sendScreenShot sets it at its start and clears it at its
        /// end, and the completion handler clears it too. While it is set, the screenshot tick
        /// counts m_WaitBeforeNextRun down.
        /// </summary>
        bool flt_sendScreenshot = false;
        bool flt_isSimRunning = false;
        bool flt_isSimPaused = false;
        bool flt_isSimCrashed = false;
        /// <summary>
        /// Raised on landing. The next flight plan tick requests captain stats and clears it.
        /// </summary>
        bool flt_refreshStats = false;
        /// <summary>
        /// Means the simulator accepted a connection. A successful probe or connect_to_simconnect
        /// sets it, and disconnect_all clears it. The auto-connect tick connects only while it is
        /// true, and the probe only runs while it is false.
        /// </summary>
        bool simconnect_running = false;
        bool flt_autoConnect = false;
        bool flt_distanceAlert = false;
        /// <summary>
        /// One-shot latch. It is armed once the aircraft is airborne farther than flt_alertDistance
        /// from the destination, and disarmed when the alert fires, so each arming produces at most
        /// one alert.
        /// </summary>
        bool flt_distanceAlertArmed = false;
        /// <summary>
        /// Defaults: alert at 100 rounded nautical miles, screenshot every 5 seconds, autorefresh
        /// every 60 minutes. The last two match the trackbar values set by the designer.
        /// </summary>
        int flt_alertDistance = 100;
        int flt_screenShotFrequency = 5;
        int flt_autorefreshFrequency = 60;
        string pln_name = StringTable.StringAt22();
        /// <summary>
        /// File seen by the previous loadFlightPlan call. Its full path and last write time decide
        /// whether the next call counts the plan as changed.
        /// </summary>
        FileInfo pln_fileinfo = null;
        /// <summary>
        /// Waypoint ids and their rounded coordinates as text, sent with every record. If the first
        /// load leaves them empty, loadFlightPlanFromServer fills them from the server's last
        /// record.
        /// </summary>
        string pln_waypoints = StringTable.StringAt22();
        string pln_ltln = StringTable.StringAt22();
        /// <summary>
        /// Set when a plan is applied. It lets the next record tick request a sample even while
        /// paused, and that tick clears it.
        /// </summary>
        bool flt_planLoaded = false;
        /// <summary>
        /// Planned and direct distances are stored in nautical miles, already rounded.
        /// flt_dist_traveled is kept in meters and converted only for display and sending.
        /// </summary>
        double flt_dist_planned = 0;
        double flt_dist_traveled = 0;
        double flt_dist_direct = 0;
        double flt_tofuel = 0;
        double flt_lndfuel = 0;
        double flt_currfuel = 0;
        /// <summary>
        /// Both positions start with no coordinates, whose latitude and longitude are NaN. The
        /// first distance step therefore throws inside GetDistanceTo and is skipped by its catch.
        /// After that, flt_prv_pos trails flt_crr_pos by one sample.
        /// </summary>
        GeoCoordinate flt_prv_pos = new GeoCoordinate();
        GeoCoordinate flt_crr_pos = new GeoCoordinate();

        SimConnect simconnect = null;
        /// <summary>
        /// True until the first loadFlightPlan call finishes. While it is true, connecting requests
        /// no sample, the plan is always reloaded, server flight state is fetched, and distance to
        /// destination is not shown.
        /// </summary>
        bool firstonload = true;
        IniFile ini = new IniFile();
        /// <summary>
        /// Binding timeouts for trackerWS in whole seconds. onGetConfigDataCompleted replaces them
        /// with the server's values.
        /// </summary>
        int m_SendTimeout = 5;
        int m_ReceiveTimeout = 2;
        int m_OpenTimeout = 1;
        int m_CloseTimeout = 1;
        /// <summary>
        /// m_SendBatchSize caps the records sent per request, and m_MaxBatchSize caps the queue,
        /// which drops its oldest record beyond that. Example with the defaults: a backlog of 25
        /// records goes out as 10, 10 and 5 over three send rounds.
        /// </summary>
        int m_SendBatchSize = 10;
        int m_MaxBatchSize = 3000;
        bool m_EnableLicenseActivation = true;
        /// <summary>
        /// Number of records at the front of m_FlightDataList that belong to the request currently
        /// in flight. It is 0 when nothing is pending.
        /// </summary>
        int m_SentBatchSize = 0;
        /// <summary>
        /// Guards m_FlightDataList in addFlightData and removeFlightData.
        /// </summary>
        private readonly object _flight_list_lock = new object();
        List<FlightTracker.TrackerWs.FlightData> m_FlightDataList = new List<FlightTracker.TrackerWs.FlightData>();
        /// <summary>
        /// Countdown in screenshot ticks before a stuck upload flag is force-cleared. It is reset
        /// to 5 before each upload.
        /// </summary>
        int m_WaitBeforeNextRun = 5;
        /// <summary>
        /// Current Captain tab state. initControls, btnEdit_Click, btnChangePassword_Click and
        /// resetProfile set it, and setProfileMode and registerCaptain branch on it.
        /// </summary>
        ProfileMode profile_mode = ProfileMode.Idle;
        bool flt_reRegister = false;
        #endregion
        #endregion

        #region designer

        /// <summary>
        /// Disposes the designer component container along with the form, then lets base.Dispose
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window. A fixed horizontal splitter holds the connect, disconnect and save
        /// buttons plus the name and status fields in its top panel, and four tabs (flight data,
        /// captain profile, options, about) in its bottom panel. Control names and texts come from
        /// StringTable, and the click, change, scroll, key and link handlers are wired here. The
        /// two trackbars get the ranges 5–60 and 30–600, which limit the frequencies loadSettings
        /// may supply, because initControls assigns those values to the trackbars.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.btnConnect = new Button();
            this.btnDisconnect = new Button();
            this.txtLog = new RichTextBox();
            this.lblAircraftTitle = new Label();
            this.txtAircraftTitle = new TextBox();
            this.txtTrueSpeed = new TextBox();
            this.lblTrueSpeed = new Label();
            this.txtIndicatedSpeed = new TextBox();
            this.lblIndicatedSpeed = new Label();
            this.txtAltitude = new TextBox();
            this.lblAltitude = new Label();
            this.txtLongitude = new TextBox();
            this.lblLongitude = new Label();
            this.txtLatitude = new TextBox();
            this.lblLatitude = new Label();
            this.txtGroundSpeed = new TextBox();
            this.lblGroundSpeed = new Label();
            this.txtHeadingMagnetic = new TextBox();
            this.lblHeadingMagnetic = new Label();
            this.txtRoute = new TextBox();
            this.lblRoute = new Label();
            this.txtSimTimeUtc = new TextBox();
            this.lblSimTimeUtc = new Label();
            this.txtSimTimeLocal = new TextBox();
            this.lblSimTimeLocal = new Label();
            this.txtCurrentFuel = new TextBox();
            this.lblCurrentFuel = new Label();
            this.txtFlightTime = new TextBox();
            this.lblFlightTime = new Label();
            this.txtHeadingTrue = new TextBox();
            this.lblHeadingTrue = new Label();
            this.txtOnGround = new TextBox();
            this.lblOnGround = new Label();
            this.txtAircraftInfo = new TextBox();
            this.lblAircraftInfo = new Label();
            this.txtMemo = new TextBox();
            this.lblFlightPlan = new Label();
            this.txtDistancePlanned = new TextBox();
            this.lblDistancePlanned = new Label();
            this.txtDistanceFlown = new TextBox();
            this.lblDistanceFlown = new Label();
            this.txtDistanceRemaining = new TextBox();
            this.lblDistanceRemaining = new Label();
            this.txtDistanceDirect = new TextBox();
            this.lblDistanceDirect = new Label();
            this.txtDistanceToDestination = new TextBox();
            this.lblDistanceToDestination = new Label();
            this.txtTakeOffFuel = new TextBox();
            this.lblTakeOffFuel = new Label();
            this.txtLandedFuel = new TextBox();
            this.lblLandedFuel = new Label();
            this.txtFuelUsed = new TextBox();
            this.lblFuelUsed = new Label();
            this.txtSimRate = new TextBox();
            this.lblSimRate = new Label();
            this.btnSaveFlight = new Button();
            this.chkDefaultServer = new CheckBox();
            this.txtVerticalSpeed = new TextBox();
            this.lblVerticalSpeed = new Label();
            this.splitContainer = new SplitContainer();
            this.txtStatus = new TextBox();
            this.lblStatus = new Label();
            this.chkAutoConnectTop = new CheckBox();
            this.picLogo2 = new PictureBox();
            this.chkScreenshotsTop = new CheckBox();
            this.txtDisplayNameTop = new TextBox();
            this.lblDisplayNameTop = new Label();
            this.tabControl = new TabControl();
            this.tabFlight = new TabPage();
            this.tabCaptain = new TabPage();
            this.lblNoteEmail = new Label();
            this.lblProfile = new Label();
            this.lblNoteLastName = new Label();
            this.linkProfile = new LinkLabel();
            this.lblNoteFirstName = new Label();
            this.lblNoteDisplayName = new Label();
            this.grpStatistics = new GroupBox();
            this.txtRealTime = new TextBox();
            this.btnRefreshStats = new Button();
            this.txtTotalDistance = new TextBox();
            this.lblRealTime = new Label();
            this.lblTotalDistance = new Label();
            this.txtTotalFlights = new TextBox();
            this.lblTotalFlights = new Label();
            this.txtLastUpdated = new TextBox();
            this.lblLastUpdated = new Label();
            this.lblSimTime = new Label();
            this.txtSimTime = new TextBox();
            this.chkReRegister = new CheckBox();
            this.btnSave = new Button();
            this.lblNotePassword = new Label();
            this.btnCancel = new Button();
            this.lblNoteCurrentPassword = new Label();
            this.btnChangePassword = new Button();
            this.lblNoteCaptainCode = new Label();
            this.btnEdit = new Button();
            this.txtCurrentPassword = new TextBox();
            this.txtCaptainCode = new TextBox();
            this.btnPhoto = new Button();
            this.lblCaptainCode = new Label();
            this.btnRegister = new Button();
            this.lblCurrentPassword = new Label();
            this.picLogo1 = new PictureBox();
            this.txtCaptainPassword = new TextBox();
            this.lblDisplayName = new Label();
            this.lblPassword = new Label();
            this.txtTrackTitle = new TextBox();
            this.txtConfirmPassword = new TextBox();
            this.lblLastName = new Label();
            this.lblConfirmPassword = new Label();
            this.txtCaptainEmailAddress = new TextBox();
            this.txtCaptainFirstName = new TextBox();
            this.txtCaptainLastName = new TextBox();
            this.lblFirstName = new Label();
            this.lblEmail = new Label();
            this.tabOptions = new TabPage();
            this.lblNoteAutorefresh = new Label();
            this.txtAutorefreshFrequency = new TextBox();
            this.chkAutorefresh = new CheckBox();
            this.lblAutorefreshFrequency = new Label();
            this.trkAutorefreshFrequency = new TrackBar();
            this.lblAlertDistance = new Label();
            this.txtAlertDistance = new TextBox();
            this.lblNoteAlertDistance = new Label();
            this.chkDistanceAlert = new CheckBox();
            this.lblScreenshotFolder = new Label();
            this.lblOptionsInfo = new Label();
            this.lblNoteAutoConnect = new Label();
            this.chkAutoConnect = new CheckBox();
            this.txtScreenshotFrequency = new TextBox();
            this.chkScreenshots = new CheckBox();
            this.lblScreenshotFrequency = new Label();
            this.trkScreenshotFrequency = new TrackBar();
            this.btnClearScreenshotFolder = new Button();
            this.btnClearFlightPlanFolder = new Button();
            this.btnBrowseFlightPlanFolder = new Button();
            this.lblFlightPlanFolder = new Label();
            this.txtFlightPlanFolder = new TextBox();
            this.btnBrowseScreenshotFolder = new Button();
            this.txtScreenshotFolder = new TextBox();
            this.tabAbout = new TabPage();
            this.btnActivate = new Button();
            this.lblLicenseKey = new Label();
            this.grpLicense = new GroupBox();
            this.lblExpiration = new Label();
            this.txtExpiration = new TextBox();
            this.lblLicenseType = new Label();
            this.txtLicenseType = new TextBox();
            this.lblLicenseNumber = new Label();
            this.txtLicenseNumber = new TextBox();
            this.txtLicenseKey = new TextBox();
            this.lblReleaseInfo = new Label();
            this.txtReleaseInfo = new TextBox();
            this.linkWebsite = new LinkLabel();
            this.lblVersion = new Label();
            this.txtVersion = new TextBox();
            this.lblCopyright = new Label();
            this.lblTitle = new Label();
            this.folderBrowserDialog = new FolderBrowserDialog();
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((ISupportInitialize)(this.picLogo2)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabFlight.SuspendLayout();
            this.tabCaptain.SuspendLayout();
            this.grpStatistics.SuspendLayout();
            ((ISupportInitialize)(this.picLogo1)).BeginInit();
            this.tabOptions.SuspendLayout();
            ((ISupportInitialize)(this.trkAutorefreshFrequency)).BeginInit();
            ((ISupportInitialize)(this.trkScreenshotFrequency)).BeginInit();
            this.tabAbout.SuspendLayout();
            this.grpLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new Font(StringTable.StringAt16(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.ForeColor = Color.DarkGreen;
            this.btnConnect.Location = new Point(12, 8);
            this.btnConnect.Name = StringTable.StringAt17();
            this.btnConnect.Size = new Size(114, 32);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = StringTable.StringAt18();
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Font = new Font(StringTable.StringAt16(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDisconnect.ForeColor = Color.DarkRed;
            this.btnDisconnect.Location = new Point(145, 8);
            this.btnDisconnect.Name = StringTable.StringAt19();
            this.btnDisconnect.Size = new Size(114, 32);
            this.btnDisconnect.TabIndex = 1;
            this.btnDisconnect.Text = StringTable.StringAt20();
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new EventHandler(this.btnDisconnect_Click);
            // 
            // txtLog
            // 
            this.txtLog.Location = new Point(389, 15);
            this.txtLog.Name = StringTable.StringAt21();
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new Size(349, 359);
            this.txtLog.TabIndex = 3;
            this.txtLog.Text = StringTable.StringAt22();
            // 
            // lblAircraftTitle
            // 
            this.lblAircraftTitle.AutoSize = true;
            this.lblAircraftTitle.ForeColor = Color.DodgerBlue;
            this.lblAircraftTitle.Location = new Point(46, 18);
            this.lblAircraftTitle.Name = StringTable.StringAt23();
            this.lblAircraftTitle.Size = new Size(43, 13);
            this.lblAircraftTitle.TabIndex = 4;
            this.lblAircraftTitle.Text = StringTable.StringAt24();
            // 
            // txtAircraftTitle
            // 
            this.txtAircraftTitle.Location = new Point(89, 15);
            this.txtAircraftTitle.Name = StringTable.StringAt25();
            this.txtAircraftTitle.ReadOnly = true;
            this.txtAircraftTitle.Size = new Size(284, 20);
            this.txtAircraftTitle.TabIndex = 5;
            // 
            // txtTrueSpeed
            // 
            this.txtTrueSpeed.Location = new Point(89, 93);
            this.txtTrueSpeed.Name = StringTable.StringAt26();
            this.txtTrueSpeed.ReadOnly = true;
            this.txtTrueSpeed.Size = new Size(66, 20);
            this.txtTrueSpeed.TabIndex = 7;
            // 
            // lblTrueSpeed
            // 
            this.lblTrueSpeed.AutoSize = true;
            this.lblTrueSpeed.ForeColor = Color.DodgerBlue;
            this.lblTrueSpeed.Location = new Point(58, 96);
            this.lblTrueSpeed.Name = StringTable.StringAt27();
            this.lblTrueSpeed.Size = new Size(31, 13);
            this.lblTrueSpeed.TabIndex = 6;
            this.lblTrueSpeed.Text = StringTable.StringAt28();
            // 
            // txtIndicatedSpeed
            // 
            this.txtIndicatedSpeed.Location = new Point(89, 67);
            this.txtIndicatedSpeed.Name = StringTable.StringAt29();
            this.txtIndicatedSpeed.ReadOnly = true;
            this.txtIndicatedSpeed.Size = new Size(66, 20);
            this.txtIndicatedSpeed.TabIndex = 9;
            // 
            // lblIndicatedSpeed
            // 
            this.lblIndicatedSpeed.AutoSize = true;
            this.lblIndicatedSpeed.ForeColor = Color.DodgerBlue;
            this.lblIndicatedSpeed.Location = new Point(62, 70);
            this.lblIndicatedSpeed.Name = StringTable.StringAt30();
            this.lblIndicatedSpeed.Size = new Size(27, 13);
            this.lblIndicatedSpeed.TabIndex = 8;
            this.lblIndicatedSpeed.Text = StringTable.StringAt31();
            // 
            // txtAltitude
            // 
            this.txtAltitude.Location = new Point(89, 41);
            this.txtAltitude.Name = StringTable.StringAt32();
            this.txtAltitude.ReadOnly = true;
            this.txtAltitude.Size = new Size(66, 20);
            this.txtAltitude.TabIndex = 11;
            // 
            // lblAltitude
            // 
            this.lblAltitude.AutoSize = true;
            this.lblAltitude.ForeColor = Color.DodgerBlue;
            this.lblAltitude.Location = new Point(44, 44);
            this.lblAltitude.Name = StringTable.StringAt33();
            this.lblAltitude.Size = new Size(45, 13);
            this.lblAltitude.TabIndex = 10;
            this.lblAltitude.Text = StringTable.StringAt34();
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new Point(89, 219);
            this.txtLongitude.Name = StringTable.StringAt35();
            this.txtLongitude.ReadOnly = true;
            this.txtLongitude.Size = new Size(111, 20);
            this.txtLongitude.TabIndex = 13;
            // 
            // lblLongitude
            // 
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.ForeColor = Color.DodgerBlue;
            this.lblLongitude.Location = new Point(32, 222);
            this.lblLongitude.Name = StringTable.StringAt36();
            this.lblLongitude.Size = new Size(57, 13);
            this.lblLongitude.TabIndex = 12;
            this.lblLongitude.Text = StringTable.StringAt37();
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new Point(89, 196);
            this.txtLatitude.Name = StringTable.StringAt38();
            this.txtLatitude.ReadOnly = true;
            this.txtLatitude.Size = new Size(112, 20);
            this.txtLatitude.TabIndex = 15;
            // 
            // lblLatitude
            // 
            this.lblLatitude.AutoSize = true;
            this.lblLatitude.ForeColor = Color.DodgerBlue;
            this.lblLatitude.Location = new Point(41, 199);
            this.lblLatitude.Name = StringTable.StringAt39();
            this.lblLatitude.Size = new Size(48, 13);
            this.lblLatitude.TabIndex = 14;
            this.lblLatitude.Text = StringTable.StringAt40();
            // 
            // txtGroundSpeed
            // 
            this.txtGroundSpeed.Location = new Point(89, 119);
            this.txtGroundSpeed.Name = StringTable.StringAt41();
            this.txtGroundSpeed.ReadOnly = true;
            this.txtGroundSpeed.Size = new Size(66, 20);
            this.txtGroundSpeed.TabIndex = 17;
            // 
            // lblGroundSpeed
            // 
            this.lblGroundSpeed.AutoSize = true;
            this.lblGroundSpeed.ForeColor = Color.DodgerBlue;
            this.lblGroundSpeed.Location = new Point(64, 122);
            this.lblGroundSpeed.Name = StringTable.StringAt42();
            this.lblGroundSpeed.Size = new Size(25, 13);
            this.lblGroundSpeed.TabIndex = 16;
            this.lblGroundSpeed.Text = StringTable.StringAt43();
            // 
            // txtHeadingMagnetic
            // 
            this.txtHeadingMagnetic.Location = new Point(307, 67);
            this.txtHeadingMagnetic.Name = StringTable.StringAt44();
            this.txtHeadingMagnetic.ReadOnly = true;
            this.txtHeadingMagnetic.Size = new Size(66, 20);
            this.txtHeadingMagnetic.TabIndex = 19;
            // 
            // lblHeadingMagnetic
            // 
            this.lblHeadingMagnetic.AutoSize = true;
            this.lblHeadingMagnetic.Cursor = Cursors.Default;
            this.lblHeadingMagnetic.ForeColor = Color.DodgerBlue;
            this.lblHeadingMagnetic.Location = new Point(228, 70);
            this.lblHeadingMagnetic.Name = StringTable.StringAt45();
            this.lblHeadingMagnetic.Size = new Size(77, 13);
            this.lblHeadingMagnetic.TabIndex = 18;
            this.lblHeadingMagnetic.Text = StringTable.StringAt46();
            // 
            // txtRoute
            // 
            this.txtRoute.Location = new Point(89, 329);
            this.txtRoute.Name = StringTable.StringAt47();
            this.txtRoute.ReadOnly = true;
            this.txtRoute.Size = new Size(111, 20);
            this.txtRoute.TabIndex = 21;
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.ForeColor = Color.DodgerBlue;
            this.lblRoute.Location = new Point(29, 332);
            this.lblRoute.Name = StringTable.StringAt48();
            this.lblRoute.Size = new Size(60, 13);
            this.lblRoute.TabIndex = 20;
            this.lblRoute.Text = StringTable.StringAt49();
            // 
            // txtSimTimeUtc
            // 
            this.txtSimTimeUtc.Location = new Point(244, 196);
            this.txtSimTimeUtc.Name = StringTable.StringAt50();
            this.txtSimTimeUtc.ReadOnly = true;
            this.txtSimTimeUtc.Size = new Size(129, 20);
            this.txtSimTimeUtc.TabIndex = 25;
            // 
            // lblSimTimeUtc
            // 
            this.lblSimTimeUtc.AutoSize = true;
            this.lblSimTimeUtc.ForeColor = Color.DodgerBlue;
            this.lblSimTimeUtc.Location = new Point(210, 199);
            this.lblSimTimeUtc.Name = StringTable.StringAt51();
            this.lblSimTimeUtc.Size = new Size(34, 13);
            this.lblSimTimeUtc.TabIndex = 24;
            this.lblSimTimeUtc.Text = StringTable.StringAt52();
            // 
            // txtSimTimeLocal
            // 
            this.txtSimTimeLocal.Location = new Point(244, 219);
            this.txtSimTimeLocal.Name = StringTable.StringAt53();
            this.txtSimTimeLocal.ReadOnly = true;
            this.txtSimTimeLocal.Size = new Size(128, 20);
            this.txtSimTimeLocal.TabIndex = 27;
            // 
            // lblSimTimeLocal
            // 
            this.lblSimTimeLocal.AutoSize = true;
            this.lblSimTimeLocal.ForeColor = Color.DodgerBlue;
            this.lblSimTimeLocal.Location = new Point(208, 222);
            this.lblSimTimeLocal.Name = StringTable.StringAt54();
            this.lblSimTimeLocal.Size = new Size(36, 13);
            this.lblSimTimeLocal.TabIndex = 26;
            this.lblSimTimeLocal.Text = StringTable.StringAt55();
            // 
            // txtCurrentFuel
            // 
            this.txtCurrentFuel.Location = new Point(89, 248);
            this.txtCurrentFuel.Name = StringTable.StringAt56();
            this.txtCurrentFuel.ReadOnly = true;
            this.txtCurrentFuel.Size = new Size(76, 20);
            this.txtCurrentFuel.TabIndex = 29;
            // 
            // lblCurrentFuel
            // 
            this.lblCurrentFuel.AutoSize = true;
            this.lblCurrentFuel.ForeColor = Color.DodgerBlue;
            this.lblCurrentFuel.Location = new Point(22, 251);
            this.lblCurrentFuel.Name = StringTable.StringAt57();
            this.lblCurrentFuel.Size = new Size(67, 13);
            this.lblCurrentFuel.TabIndex = 28;
            this.lblCurrentFuel.Text = StringTable.StringAt58();
            // 
            // txtFlightTime
            // 
            this.txtFlightTime.Location = new Point(296, 329);
            this.txtFlightTime.Name = StringTable.StringAt59();
            this.txtFlightTime.ReadOnly = true;
            this.txtFlightTime.Size = new Size(77, 20);
            this.txtFlightTime.TabIndex = 31;
            // 
            // lblFlightTime
            // 
            this.lblFlightTime.AutoSize = true;
            this.lblFlightTime.ForeColor = Color.DodgerBlue;
            this.lblFlightTime.Location = new Point(235, 332);
            this.lblFlightTime.Name = StringTable.StringAt60();
            this.lblFlightTime.Size = new Size(61, 13);
            this.lblFlightTime.TabIndex = 30;
            this.lblFlightTime.Text = StringTable.StringAt61();
            // 
            // txtHeadingTrue
            // 
            this.txtHeadingTrue.Location = new Point(307, 93);
            this.txtHeadingTrue.Name = StringTable.StringAt62();
            this.txtHeadingTrue.ReadOnly = true;
            this.txtHeadingTrue.Size = new Size(66, 20);
            this.txtHeadingTrue.TabIndex = 33;
            // 
            // lblHeadingTrue
            // 
            this.lblHeadingTrue.AutoSize = true;
            this.lblHeadingTrue.Cursor = Cursors.Default;
            this.lblHeadingTrue.ForeColor = Color.DodgerBlue;
            this.lblHeadingTrue.Location = new Point(230, 96);
            this.lblHeadingTrue.Name = StringTable.StringAt63();
            this.lblHeadingTrue.Size = new Size(75, 13);
            this.lblHeadingTrue.TabIndex = 32;
            this.lblHeadingTrue.Text = StringTable.StringAt64();
            // 
            // txtOnGround
            // 
            this.txtOnGround.Location = new Point(89, 300);
            this.txtOnGround.Name = StringTable.StringAt65();
            this.txtOnGround.ReadOnly = true;
            this.txtOnGround.Size = new Size(76, 20);
            this.txtOnGround.TabIndex = 35;
            // 
            // lblOnGround
            // 
            this.lblOnGround.AutoSize = true;
            this.lblOnGround.ForeColor = Color.DodgerBlue;
            this.lblOnGround.Location = new Point(27, 303);
            this.lblOnGround.Name = StringTable.StringAt66();
            this.lblOnGround.Size = new Size(62, 13);
            this.lblOnGround.TabIndex = 34;
            this.lblOnGround.Text = StringTable.StringAt67();
            // 
            // txtAircraftInfo
            // 
            this.txtAircraftInfo.Location = new Point(89, 354);
            this.txtAircraftInfo.Name = StringTable.StringAt68();
            this.txtAircraftInfo.ReadOnly = true;
            this.txtAircraftInfo.Size = new Size(283, 20);
            this.txtAircraftInfo.TabIndex = 37;
            // 
            // lblAircraftInfo
            // 
            this.lblAircraftInfo.AutoSize = true;
            this.lblAircraftInfo.ForeColor = Color.DodgerBlue;
            this.lblAircraftInfo.Location = new Point(33, 357);
            this.lblAircraftInfo.Name = StringTable.StringAt69();
            this.lblAircraftInfo.Size = new Size(56, 13);
            this.lblAircraftInfo.TabIndex = 36;
            this.lblAircraftInfo.Text = StringTable.StringAt70();
            // 
            // txtMemo
            // 
            this.txtMemo.ForeColor = SystemColors.WindowText;
            this.txtMemo.Location = new Point(89, 383);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = StringTable.StringAt71();
            this.txtMemo.ReadOnly = true;
            this.txtMemo.ScrollBars = ScrollBars.Both;
            this.txtMemo.Size = new Size(649, 64);
            this.txtMemo.TabIndex = 39;
            // 
            // lblFlightPlan
            // 
            this.lblFlightPlan.AutoSize = true;
            this.lblFlightPlan.ForeColor = Color.DodgerBlue;
            this.lblFlightPlan.Location = new Point(30, 386);
            this.lblFlightPlan.Name = StringTable.StringAt72();
            this.lblFlightPlan.Size = new Size(59, 13);
            this.lblFlightPlan.TabIndex = 38;
            this.lblFlightPlan.Text = StringTable.StringAt73();
            // 
            // txtDistancePlanned
            // 
            this.txtDistancePlanned.Location = new Point(89, 170);
            this.txtDistancePlanned.Name = StringTable.StringAt74();
            this.txtDistancePlanned.ReadOnly = true;
            this.txtDistancePlanned.Size = new Size(66, 20);
            this.txtDistancePlanned.TabIndex = 41;
            // 
            // lblDistancePlanned
            // 
            this.lblDistancePlanned.AutoSize = true;
            this.lblDistancePlanned.Cursor = Cursors.Default;
            this.lblDistancePlanned.ForeColor = Color.DodgerBlue;
            this.lblDistancePlanned.Location = new Point(13, 173);
            this.lblDistancePlanned.Name = StringTable.StringAt75();
            this.lblDistancePlanned.Size = new Size(76, 13);
            this.lblDistancePlanned.TabIndex = 40;
            this.lblDistancePlanned.Text = StringTable.StringAt76();
            // 
            // txtDistanceFlown
            // 
            this.txtDistanceFlown.Location = new Point(207, 170);
            this.txtDistanceFlown.Name = StringTable.StringAt77();
            this.txtDistanceFlown.ReadOnly = true;
            this.txtDistanceFlown.Size = new Size(54, 20);
            this.txtDistanceFlown.TabIndex = 43;
            // 
            // lblDistanceFlown
            // 
            this.lblDistanceFlown.AutoSize = true;
            this.lblDistanceFlown.Cursor = Cursors.Default;
            this.lblDistanceFlown.ForeColor = Color.DodgerBlue;
            this.lblDistanceFlown.Location = new Point(167, 173);
            this.lblDistanceFlown.Name = StringTable.StringAt78();
            this.lblDistanceFlown.Size = new Size(38, 13);
            this.lblDistanceFlown.TabIndex = 42;
            this.lblDistanceFlown.Text = StringTable.StringAt79();
            // 
            // txtDistanceRemaining
            // 
            this.txtDistanceRemaining.Location = new Point(307, 170);
            this.txtDistanceRemaining.Name = StringTable.StringAt80();
            this.txtDistanceRemaining.ReadOnly = true;
            this.txtDistanceRemaining.Size = new Size(66, 20);
            this.txtDistanceRemaining.TabIndex = 45;
            // 
            // lblDistanceRemaining
            // 
            this.lblDistanceRemaining.AutoSize = true;
            this.lblDistanceRemaining.Cursor = Cursors.Default;
            this.lblDistanceRemaining.ForeColor = Color.DodgerBlue;
            this.lblDistanceRemaining.Location = new Point(269, 173);
            this.lblDistanceRemaining.Name = StringTable.StringAt81();
            this.lblDistanceRemaining.Size = new Size(37, 13);
            this.lblDistanceRemaining.TabIndex = 44;
            this.lblDistanceRemaining.Text = StringTable.StringAt82();
            // 
            // txtDistanceDirect
            // 
            this.txtDistanceDirect.Location = new Point(89, 145);
            this.txtDistanceDirect.Name = StringTable.StringAt83();
            this.txtDistanceDirect.ReadOnly = true;
            this.txtDistanceDirect.Size = new Size(66, 20);
            this.txtDistanceDirect.TabIndex = 47;
            // 
            // lblDistanceDirect
            // 
            this.lblDistanceDirect.AutoSize = true;
            this.lblDistanceDirect.Cursor = Cursors.Default;
            this.lblDistanceDirect.ForeColor = Color.DodgerBlue;
            this.lblDistanceDirect.Location = new Point(6, 148);
            this.lblDistanceDirect.Name = StringTable.StringAt84();
            this.lblDistanceDirect.Size = new Size(83, 13);
            this.lblDistanceDirect.TabIndex = 46;
            this.lblDistanceDirect.Text = StringTable.StringAt85();
            // 
            // txtDistanceToDestination
            // 
            this.txtDistanceToDestination.Location = new Point(307, 145);
            this.txtDistanceToDestination.Name = StringTable.StringAt86();
            this.txtDistanceToDestination.ReadOnly = true;
            this.txtDistanceToDestination.Size = new Size(66, 20);
            this.txtDistanceToDestination.TabIndex = 51;
            // 
            // lblDistanceToDestination
            // 
            this.lblDistanceToDestination.AutoSize = true;
            this.lblDistanceToDestination.Cursor = Cursors.Default;
            this.lblDistanceToDestination.ForeColor = Color.DodgerBlue;
            this.lblDistanceToDestination.Location = new Point(246, 148);
            this.lblDistanceToDestination.Name = StringTable.StringAt87();
            this.lblDistanceToDestination.Size = new Size(60, 13);
            this.lblDistanceToDestination.TabIndex = 50;
            this.lblDistanceToDestination.Text = StringTable.StringAt88();
            // 
            // txtTakeOffFuel
            // 
            this.txtTakeOffFuel.Location = new Point(296, 251);
            this.txtTakeOffFuel.Name = StringTable.StringAt89();
            this.txtTakeOffFuel.ReadOnly = true;
            this.txtTakeOffFuel.Size = new Size(76, 20);
            this.txtTakeOffFuel.TabIndex = 53;
            // 
            // lblTakeOffFuel
            // 
            this.lblTakeOffFuel.AutoSize = true;
            this.lblTakeOffFuel.ForeColor = Color.DodgerBlue;
            this.lblTakeOffFuel.Location = new Point(226, 254);
            this.lblTakeOffFuel.Name = StringTable.StringAt90();
            this.lblTakeOffFuel.Size = new Size(70, 13);
            this.lblTakeOffFuel.TabIndex = 52;
            this.lblTakeOffFuel.Text = StringTable.StringAt91();
            // 
            // txtLandedFuel
            // 
            this.txtLandedFuel.Location = new Point(296, 274);
            this.txtLandedFuel.Name = StringTable.StringAt92();
            this.txtLandedFuel.ReadOnly = true;
            this.txtLandedFuel.Size = new Size(76, 20);
            this.txtLandedFuel.TabIndex = 55;
            // 
            // lblLandedFuel
            // 
            this.lblLandedFuel.AutoSize = true;
            this.lblLandedFuel.ForeColor = Color.DodgerBlue;
            this.lblLandedFuel.Location = new Point(227, 278);
            this.lblLandedFuel.Name = StringTable.StringAt93();
            this.lblLandedFuel.Size = new Size(69, 13);
            this.lblLandedFuel.TabIndex = 54;
            this.lblLandedFuel.Text = StringTable.StringAt94();
            // 
            // txtFuelUsed
            // 
            this.txtFuelUsed.Location = new Point(89, 274);
            this.txtFuelUsed.Name = StringTable.StringAt95();
            this.txtFuelUsed.ReadOnly = true;
            this.txtFuelUsed.Size = new Size(76, 20);
            this.txtFuelUsed.TabIndex = 57;
            // 
            // lblFuelUsed
            // 
            this.lblFuelUsed.AutoSize = true;
            this.lblFuelUsed.ForeColor = Color.DodgerBlue;
            this.lblFuelUsed.Location = new Point(31, 277);
            this.lblFuelUsed.Name = StringTable.StringAt96();
            this.lblFuelUsed.Size = new Size(58, 13);
            this.lblFuelUsed.TabIndex = 56;
            this.lblFuelUsed.Text = StringTable.StringAt97();
            // 
            // txtSimRate
            // 
            this.txtSimRate.Location = new Point(296, 300);
            this.txtSimRate.Name = StringTable.StringAt98();
            this.txtSimRate.ReadOnly = true;
            this.txtSimRate.Size = new Size(76, 20);
            this.txtSimRate.TabIndex = 59;
            // 
            // lblSimRate
            // 
            this.lblSimRate.AutoSize = true;
            this.lblSimRate.ForeColor = Color.DodgerBlue;
            this.lblSimRate.Location = new Point(241, 303);
            this.lblSimRate.Name = StringTable.StringAt99();
            this.lblSimRate.Size = new Size(55, 13);
            this.lblSimRate.TabIndex = 58;
            this.lblSimRate.Text = StringTable.StringAt100();
            // 
            // btnSaveFlight
            // 
            this.btnSaveFlight.Font = new Font(StringTable.StringAt16(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveFlight.Location = new Point(282, 8);
            this.btnSaveFlight.Name = StringTable.StringAt101();
            this.btnSaveFlight.Size = new Size(127, 32);
            this.btnSaveFlight.TabIndex = 60;
            this.btnSaveFlight.Text = StringTable.StringAt102();
            this.btnSaveFlight.UseVisualStyleBackColor = true;
            this.btnSaveFlight.Click += new EventHandler(this.btnSaveFlight_Click);
            // 
            // chkDefaultServer
            // 
            this.chkDefaultServer.AutoSize = true;
            this.chkDefaultServer.CheckAlign = ContentAlignment.MiddleRight;
            this.chkDefaultServer.Location = new Point(278, 120);
            this.chkDefaultServer.Name = StringTable.StringAt103();
            this.chkDefaultServer.Size = new Size(95, 17);
            this.chkDefaultServer.TabIndex = 61;
            this.chkDefaultServer.Text = StringTable.StringAt104();
            this.chkDefaultServer.UseVisualStyleBackColor = true;
            this.chkDefaultServer.CheckedChanged += new EventHandler(this.chkDefaultServer_CheckedChanged);
            // 
            // txtVerticalSpeed
            // 
            this.txtVerticalSpeed.Location = new Point(307, 41);
            this.txtVerticalSpeed.Name = StringTable.StringAt105();
            this.txtVerticalSpeed.ReadOnly = true;
            this.txtVerticalSpeed.Size = new Size(66, 20);
            this.txtVerticalSpeed.TabIndex = 63;
            // 
            // lblVerticalSpeed
            // 
            this.lblVerticalSpeed.AutoSize = true;
            this.lblVerticalSpeed.ForeColor = Color.DodgerBlue;
            this.lblVerticalSpeed.Location = new Point(226, 44);
            this.lblVerticalSpeed.Name = StringTable.StringAt106();
            this.lblVerticalSpeed.Size = new Size(79, 13);
            this.lblVerticalSpeed.TabIndex = 62;
            this.lblVerticalSpeed.Text = StringTable.StringAt107();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = StringTable.StringAt108();
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.txtStatus);
            this.splitContainer.Panel1.Controls.Add(this.lblStatus);
            this.splitContainer.Panel1.Controls.Add(this.chkAutoConnectTop);
            this.splitContainer.Panel1.Controls.Add(this.picLogo2);
            this.splitContainer.Panel1.Controls.Add(this.chkScreenshotsTop);
            this.splitContainer.Panel1.Controls.Add(this.txtDisplayNameTop);
            this.splitContainer.Panel1.Controls.Add(this.lblDisplayNameTop);
            this.splitContainer.Panel1.Controls.Add(this.btnConnect);
            this.splitContainer.Panel1.Controls.Add(this.btnDisconnect);
            this.splitContainer.Panel1.Controls.Add(this.btnSaveFlight);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new Size(753, 529);
            this.splitContainer.SplitterDistance = 48;
            this.splitContainer.TabIndex = 64;
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = SystemColors.Control;
            this.txtStatus.ForeColor = SystemColors.WindowText;
            this.txtStatus.Location = new Point(613, 26);
            this.txtStatus.Name = StringTable.StringAt109();
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new Size(86, 20);
            this.txtStatus.TabIndex = 100002;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = StringTable.StringAt110();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.DodgerBlue;
            this.lblStatus.Location = new Point(564, 29);
            this.lblStatus.Name = StringTable.StringAt112();
            this.lblStatus.Size = new Size(47, 13);
            this.lblStatus.TabIndex = 100001;
            this.lblStatus.Text = StringTable.StringAt113();
            // 
            // chkAutoConnectTop
            // 
            this.chkAutoConnectTop.AutoSize = true;
            this.chkAutoConnectTop.ForeColor = Color.DodgerBlue;
            this.chkAutoConnectTop.Location = new Point(443, 28);
            this.chkAutoConnectTop.Name = StringTable.StringAt114();
            this.chkAutoConnectTop.Size = new Size(91, 17);
            this.chkAutoConnectTop.TabIndex = 100000;
            this.chkAutoConnectTop.Text = StringTable.StringAt115();
            this.chkAutoConnectTop.UseVisualStyleBackColor = true;
            this.chkAutoConnectTop.CheckedChanged += new EventHandler(this.chkAutoConnectTop_CheckedChanged);
            // 
            // picLogo2
            // 
            this.picLogo2.BorderStyle = BorderStyle.FixedSingle;
            this.picLogo2.Location = new Point(705, 3);
            this.picLogo2.Name = StringTable.StringAt116();
            this.picLogo2.Size = new Size(43, 43);
            this.picLogo2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLogo2.TabIndex = 75;
            this.picLogo2.TabStop = false;
            // 
            // chkScreenshotsTop
            // 
            this.chkScreenshotsTop.AutoSize = true;
            this.chkScreenshotsTop.ForeColor = Color.DodgerBlue;
            this.chkScreenshotsTop.Location = new Point(443, 7);
            this.chkScreenshotsTop.Name = StringTable.StringAt117();
            this.chkScreenshotsTop.Size = new Size(80, 17);
            this.chkScreenshotsTop.TabIndex = 64;
            this.chkScreenshotsTop.Text = StringTable.StringAt118();
            this.chkScreenshotsTop.UseVisualStyleBackColor = true;
            this.chkScreenshotsTop.CheckedChanged += new EventHandler(this.chkScreenshotsTop_CheckedChanged);
            // 
            // txtDisplayNameTop
            // 
            this.txtDisplayNameTop.Location = new Point(613, 4);
            this.txtDisplayNameTop.Name = StringTable.StringAt119();
            this.txtDisplayNameTop.ReadOnly = true;
            this.txtDisplayNameTop.Size = new Size(86, 20);
            this.txtDisplayNameTop.TabIndex = 99999;
            this.txtDisplayNameTop.TabStop = false;
            // 
            // lblDisplayNameTop
            // 
            this.lblDisplayNameTop.AutoSize = true;
            this.lblDisplayNameTop.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayNameTop.ForeColor = Color.DodgerBlue;
            this.lblDisplayNameTop.Location = new Point(557, 7);
            this.lblDisplayNameTop.Name = StringTable.StringAt120();
            this.lblDisplayNameTop.Size = new Size(54, 13);
            this.lblDisplayNameTop.TabIndex = 64;
            this.lblDisplayNameTop.Text = StringTable.StringAt121();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabFlight);
            this.tabControl.Controls.Add(this.tabCaptain);
            this.tabControl.Controls.Add(this.tabOptions);
            this.tabControl.Controls.Add(this.tabAbout);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Name = StringTable.StringAt122();
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(753, 477);
            this.tabControl.TabIndex = 0;
            // 
            // tabFlight
            // 
            this.tabFlight.BackColor = SystemColors.Control;
            this.tabFlight.Controls.Add(this.txtLog);
            this.tabFlight.Controls.Add(this.txtVerticalSpeed);
            this.tabFlight.Controls.Add(this.lblAircraftTitle);
            this.tabFlight.Controls.Add(this.lblVerticalSpeed);
            this.tabFlight.Controls.Add(this.chkDefaultServer);
            this.tabFlight.Controls.Add(this.txtAircraftTitle);
            this.tabFlight.Controls.Add(this.txtSimRate);
            this.tabFlight.Controls.Add(this.lblTrueSpeed);
            this.tabFlight.Controls.Add(this.lblSimRate);
            this.tabFlight.Controls.Add(this.txtTrueSpeed);
            this.tabFlight.Controls.Add(this.txtFuelUsed);
            this.tabFlight.Controls.Add(this.lblIndicatedSpeed);
            this.tabFlight.Controls.Add(this.lblFuelUsed);
            this.tabFlight.Controls.Add(this.txtIndicatedSpeed);
            this.tabFlight.Controls.Add(this.txtLandedFuel);
            this.tabFlight.Controls.Add(this.lblAltitude);
            this.tabFlight.Controls.Add(this.lblLandedFuel);
            this.tabFlight.Controls.Add(this.txtAltitude);
            this.tabFlight.Controls.Add(this.txtTakeOffFuel);
            this.tabFlight.Controls.Add(this.lblLongitude);
            this.tabFlight.Controls.Add(this.lblTakeOffFuel);
            this.tabFlight.Controls.Add(this.txtLongitude);
            this.tabFlight.Controls.Add(this.txtDistanceToDestination);
            this.tabFlight.Controls.Add(this.lblLatitude);
            this.tabFlight.Controls.Add(this.lblDistanceToDestination);
            this.tabFlight.Controls.Add(this.txtLatitude);
            this.tabFlight.Controls.Add(this.txtDistanceDirect);
            this.tabFlight.Controls.Add(this.lblGroundSpeed);
            this.tabFlight.Controls.Add(this.lblDistanceDirect);
            this.tabFlight.Controls.Add(this.txtGroundSpeed);
            this.tabFlight.Controls.Add(this.txtDistanceRemaining);
            this.tabFlight.Controls.Add(this.lblHeadingMagnetic);
            this.tabFlight.Controls.Add(this.lblDistanceRemaining);
            this.tabFlight.Controls.Add(this.txtHeadingMagnetic);
            this.tabFlight.Controls.Add(this.txtDistanceFlown);
            this.tabFlight.Controls.Add(this.lblRoute);
            this.tabFlight.Controls.Add(this.lblDistanceFlown);
            this.tabFlight.Controls.Add(this.txtRoute);
            this.tabFlight.Controls.Add(this.txtDistancePlanned);
            this.tabFlight.Controls.Add(this.lblSimTimeUtc);
            this.tabFlight.Controls.Add(this.lblDistancePlanned);
            this.tabFlight.Controls.Add(this.txtSimTimeUtc);
            this.tabFlight.Controls.Add(this.txtMemo);
            this.tabFlight.Controls.Add(this.lblSimTimeLocal);
            this.tabFlight.Controls.Add(this.lblFlightPlan);
            this.tabFlight.Controls.Add(this.txtSimTimeLocal);
            this.tabFlight.Controls.Add(this.txtAircraftInfo);
            this.tabFlight.Controls.Add(this.lblCurrentFuel);
            this.tabFlight.Controls.Add(this.lblAircraftInfo);
            this.tabFlight.Controls.Add(this.txtCurrentFuel);
            this.tabFlight.Controls.Add(this.txtOnGround);
            this.tabFlight.Controls.Add(this.lblFlightTime);
            this.tabFlight.Controls.Add(this.lblOnGround);
            this.tabFlight.Controls.Add(this.txtFlightTime);
            this.tabFlight.Controls.Add(this.txtHeadingTrue);
            this.tabFlight.Controls.Add(this.lblHeadingTrue);
            this.tabFlight.Location = new Point(4, 22);
            this.tabFlight.Name = StringTable.StringAt123();
            this.tabFlight.Padding = new Padding(3);
            this.tabFlight.Size = new Size(745, 451);
            this.tabFlight.TabIndex = 0;
            this.tabFlight.Text = StringTable.StringAt124();
            // 
            // tabCaptain
            // 
            this.tabCaptain.BackColor = SystemColors.Control;
            this.tabCaptain.Controls.Add(this.lblNoteEmail);
            this.tabCaptain.Controls.Add(this.lblProfile);
            this.tabCaptain.Controls.Add(this.lblNoteLastName);
            this.tabCaptain.Controls.Add(this.linkProfile);
            this.tabCaptain.Controls.Add(this.lblNoteFirstName);
            this.tabCaptain.Controls.Add(this.lblNoteDisplayName);
            this.tabCaptain.Controls.Add(this.grpStatistics);
            this.tabCaptain.Controls.Add(this.chkReRegister);
            this.tabCaptain.Controls.Add(this.btnSave);
            this.tabCaptain.Controls.Add(this.lblNotePassword);
            this.tabCaptain.Controls.Add(this.btnCancel);
            this.tabCaptain.Controls.Add(this.lblNoteCurrentPassword);
            this.tabCaptain.Controls.Add(this.btnChangePassword);
            this.tabCaptain.Controls.Add(this.lblNoteCaptainCode);
            this.tabCaptain.Controls.Add(this.btnEdit);
            this.tabCaptain.Controls.Add(this.txtCurrentPassword);
            this.tabCaptain.Controls.Add(this.txtCaptainCode);
            this.tabCaptain.Controls.Add(this.btnPhoto);
            this.tabCaptain.Controls.Add(this.lblCaptainCode);
            this.tabCaptain.Controls.Add(this.btnRegister);
            this.tabCaptain.Controls.Add(this.lblCurrentPassword);
            this.tabCaptain.Controls.Add(this.picLogo1);
            this.tabCaptain.Controls.Add(this.txtCaptainPassword);
            this.tabCaptain.Controls.Add(this.lblDisplayName);
            this.tabCaptain.Controls.Add(this.lblPassword);
            this.tabCaptain.Controls.Add(this.txtTrackTitle);
            this.tabCaptain.Controls.Add(this.txtConfirmPassword);
            this.tabCaptain.Controls.Add(this.lblLastName);
            this.tabCaptain.Controls.Add(this.lblConfirmPassword);
            this.tabCaptain.Controls.Add(this.txtCaptainEmailAddress);
            this.tabCaptain.Controls.Add(this.txtCaptainFirstName);
            this.tabCaptain.Controls.Add(this.txtCaptainLastName);
            this.tabCaptain.Controls.Add(this.lblFirstName);
            this.tabCaptain.Controls.Add(this.lblEmail);
            this.tabCaptain.Location = new Point(4, 22);
            this.tabCaptain.Name = StringTable.StringAt125();
            this.tabCaptain.Padding = new Padding(3);
            this.tabCaptain.Size = new Size(745, 451);
            this.tabCaptain.TabIndex = 1;
            this.tabCaptain.Text = StringTable.StringAt126();
            this.tabCaptain.Click += new EventHandler(this.tabCaptain_Click);
            // 
            // lblNoteEmail
            // 
            this.lblNoteEmail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteEmail.AutoSize = true;
            this.lblNoteEmail.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteEmail.ForeColor = SystemColors.ControlText;
            this.lblNoteEmail.Location = new Point(286, 215);
            this.lblNoteEmail.Name = StringTable.StringAt128();
            this.lblNoteEmail.RightToLeft = RightToLeft.No;
            this.lblNoteEmail.Size = new Size(101, 13);
            this.lblNoteEmail.TabIndex = 80;
            this.lblNoteEmail.Text = StringTable.StringAt129();
            this.lblNoteEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblProfile
            // 
            this.lblProfile.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblProfile.AutoSize = true;
            this.lblProfile.ForeColor = Color.DodgerBlue;
            this.lblProfile.Location = new Point(481, 8);
            this.lblProfile.Name = StringTable.StringAt130();
            this.lblProfile.RightToLeft = RightToLeft.No;
            this.lblProfile.Size = new Size(57, 13);
            this.lblProfile.TabIndex = 100007;
            this.lblProfile.Text = StringTable.StringAt131();
            this.lblProfile.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNoteLastName
            // 
            this.lblNoteLastName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteLastName.AutoSize = true;
            this.lblNoteLastName.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteLastName.ForeColor = SystemColors.ControlText;
            this.lblNoteLastName.Location = new Point(286, 160);
            this.lblNoteLastName.Name = StringTable.StringAt132();
            this.lblNoteLastName.RightToLeft = RightToLeft.No;
            this.lblNoteLastName.Size = new Size(101, 13);
            this.lblNoteLastName.TabIndex = 79;
            this.lblNoteLastName.Text = StringTable.StringAt133();
            this.lblNoteLastName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // linkProfile
            // 
            this.linkProfile.AutoSize = true;
            this.linkProfile.Location = new Point(535, 8);
            this.linkProfile.Name = StringTable.StringAt134();
            this.linkProfile.Size = new Size(179, 13);
            this.linkProfile.TabIndex = 100006;
            this.linkProfile.TabStop = true;
            this.linkProfile.Text = StringTable.StringAt135();
            this.linkProfile.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkProfile_LinkClicked);
            // 
            // lblNoteFirstName
            // 
            this.lblNoteFirstName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteFirstName.AutoSize = true;
            this.lblNoteFirstName.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteFirstName.ForeColor = SystemColors.ControlText;
            this.lblNoteFirstName.Location = new Point(286, 134);
            this.lblNoteFirstName.Name = StringTable.StringAt136();
            this.lblNoteFirstName.RightToLeft = RightToLeft.No;
            this.lblNoteFirstName.Size = new Size(101, 13);
            this.lblNoteFirstName.TabIndex = 78;
            this.lblNoteFirstName.Text = StringTable.StringAt133();
            this.lblNoteFirstName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblNoteDisplayName
            // 
            this.lblNoteDisplayName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteDisplayName.AutoSize = true;
            this.lblNoteDisplayName.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteDisplayName.ForeColor = SystemColors.ControlText;
            this.lblNoteDisplayName.Location = new Point(286, 189);
            this.lblNoteDisplayName.Name = StringTable.StringAt137();
            this.lblNoteDisplayName.RightToLeft = RightToLeft.No;
            this.lblNoteDisplayName.Size = new Size(101, 13);
            this.lblNoteDisplayName.TabIndex = 77;
            this.lblNoteDisplayName.Text = StringTable.StringAt138();
            this.lblNoteDisplayName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grpStatistics
            // 
            this.grpStatistics.Controls.Add(this.txtRealTime);
            this.grpStatistics.Controls.Add(this.btnRefreshStats);
            this.grpStatistics.Controls.Add(this.txtTotalDistance);
            this.grpStatistics.Controls.Add(this.lblRealTime);
            this.grpStatistics.Controls.Add(this.lblTotalDistance);
            this.grpStatistics.Controls.Add(this.txtTotalFlights);
            this.grpStatistics.Controls.Add(this.lblTotalFlights);
            this.grpStatistics.Controls.Add(this.txtLastUpdated);
            this.grpStatistics.Controls.Add(this.lblLastUpdated);
            this.grpStatistics.Controls.Add(this.lblSimTime);
            this.grpStatistics.Controls.Add(this.txtSimTime);
            this.grpStatistics.Location = new Point(10, 320);
            this.grpStatistics.Name = StringTable.StringAt139();
            this.grpStatistics.Size = new Size(421, 117);
            this.grpStatistics.TabIndex = 100001;
            this.grpStatistics.TabStop = false;
            this.grpStatistics.Text = StringTable.StringAt140();
            // 
            // txtRealTime
            // 
            this.txtRealTime.Location = new Point(94, 51);
            this.txtRealTime.Name = StringTable.StringAt141();
            this.txtRealTime.ReadOnly = true;
            this.txtRealTime.Size = new Size(123, 20);
            this.txtRealTime.TabIndex = 100009;
            this.txtRealTime.TabStop = false;
            // 
            // btnRefreshStats
            // 
            this.btnRefreshStats.Location = new Point(328, 88);
            this.btnRefreshStats.Name = StringTable.StringAt142();
            this.btnRefreshStats.Size = new Size(73, 23);
            this.btnRefreshStats.TabIndex = 100002;
            this.btnRefreshStats.Text = StringTable.StringAt143();
            this.btnRefreshStats.UseVisualStyleBackColor = true;
            this.btnRefreshStats.Click += new EventHandler(this.btnRefreshStats_Click);
            // 
            // txtTotalDistance
            // 
            this.txtTotalDistance.Location = new Point(315, 51);
            this.txtTotalDistance.Name = StringTable.StringAt144();
            this.txtTotalDistance.ReadOnly = true;
            this.txtTotalDistance.Size = new Size(86, 20);
            this.txtTotalDistance.TabIndex = 100005;
            this.txtTotalDistance.TabStop = false;
            // 
            // lblRealTime
            // 
            this.lblRealTime.AutoSize = true;
            this.lblRealTime.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRealTime.ForeColor = Color.DodgerBlue;
            this.lblRealTime.Location = new Point(7, 54);
            this.lblRealTime.Name = StringTable.StringAt145();
            this.lblRealTime.Size = new Size(85, 13);
            this.lblRealTime.TabIndex = 100008;
            this.lblRealTime.Text = StringTable.StringAt146();
            // 
            // lblTotalDistance
            // 
            this.lblTotalDistance.AutoSize = true;
            this.lblTotalDistance.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDistance.ForeColor = Color.DodgerBlue;
            this.lblTotalDistance.Location = new Point(233, 54);
            this.lblTotalDistance.Name = StringTable.StringAt147();
            this.lblTotalDistance.Size = new Size(79, 13);
            this.lblTotalDistance.TabIndex = 100004;
            this.lblTotalDistance.Text = StringTable.StringAt148();
            // 
            // txtTotalFlights
            // 
            this.txtTotalFlights.Location = new Point(315, 25);
            this.txtTotalFlights.Name = StringTable.StringAt149();
            this.txtTotalFlights.ReadOnly = true;
            this.txtTotalFlights.Size = new Size(86, 20);
            this.txtTotalFlights.TabIndex = 100001;
            this.txtTotalFlights.TabStop = false;
            // 
            // lblTotalFlights
            // 
            this.lblTotalFlights.AutoSize = true;
            this.lblTotalFlights.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFlights.ForeColor = Color.DodgerBlue;
            this.lblTotalFlights.Location = new Point(245, 28);
            this.lblTotalFlights.Name = StringTable.StringAt150();
            this.lblTotalFlights.Size = new Size(67, 13);
            this.lblTotalFlights.TabIndex = 100000;
            this.lblTotalFlights.Text = StringTable.StringAt151();
            // 
            // txtLastUpdated
            // 
            this.txtLastUpdated.Location = new Point(94, 77);
            this.txtLastUpdated.Name = StringTable.StringAt152();
            this.txtLastUpdated.ReadOnly = true;
            this.txtLastUpdated.Size = new Size(123, 20);
            this.txtLastUpdated.TabIndex = 100007;
            this.txtLastUpdated.TabStop = false;
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.AutoSize = true;
            this.lblLastUpdated.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdated.ForeColor = Color.DodgerBlue;
            this.lblLastUpdated.Location = new Point(24, 80);
            this.lblLastUpdated.Name = StringTable.StringAt153();
            this.lblLastUpdated.Size = new Size(68, 13);
            this.lblLastUpdated.TabIndex = 100006;
            this.lblLastUpdated.Text = StringTable.StringAt154();
            // 
            // lblSimTime
            // 
            this.lblSimTime.AutoSize = true;
            this.lblSimTime.Font = new Font(StringTable.StringAt111(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSimTime.ForeColor = Color.DodgerBlue;
            this.lblSimTime.Location = new Point(10, 28);
            this.lblSimTime.Name = StringTable.StringAt155();
            this.lblSimTime.Size = new Size(82, 13);
            this.lblSimTime.TabIndex = 100002;
            this.lblSimTime.Text = StringTable.StringAt156();
            // 
            // txtSimTime
            // 
            this.txtSimTime.Location = new Point(94, 25);
            this.txtSimTime.Name = StringTable.StringAt157();
            this.txtSimTime.ReadOnly = true;
            this.txtSimTime.Size = new Size(123, 20);
            this.txtSimTime.TabIndex = 100003;
            this.txtSimTime.TabStop = false;
            // 
            // chkReRegister
            // 
            this.chkReRegister.AutoSize = true;
            this.chkReRegister.ForeColor = Color.DodgerBlue;
            this.chkReRegister.Location = new Point(104, 9);
            this.chkReRegister.Name = StringTable.StringAt158();
            this.chkReRegister.Size = new Size(105, 17);
            this.chkReRegister.TabIndex = 100000;
            this.chkReRegister.Text = StringTable.StringAt159();
            this.chkReRegister.UseVisualStyleBackColor = true;
            this.chkReRegister.CheckedChanged += new EventHandler(this.chkReRegister_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(482, 36);
            this.btnSave.Name = StringTable.StringAt160();
            this.btnSave.Size = new Size(95, 23);
            this.btnSave.TabIndex = 72;
            this.btnSave.Text = StringTable.StringAt161();
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblNotePassword
            // 
            this.lblNotePassword.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNotePassword.AutoSize = true;
            this.lblNotePassword.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNotePassword.ForeColor = SystemColors.ControlText;
            this.lblNotePassword.Location = new Point(286, 82);
            this.lblNotePassword.Name = StringTable.StringAt162();
            this.lblNotePassword.RightToLeft = RightToLeft.No;
            this.lblNotePassword.Size = new Size(101, 13);
            this.lblNotePassword.TabIndex = 76;
            this.lblNotePassword.Text = StringTable.StringAt163();
            this.lblNotePassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(482, 71);
            this.btnCancel.Name = StringTable.StringAt164();
            this.btnCancel.Size = new Size(95, 23);
            this.btnCancel.TabIndex = 71;
            this.btnCancel.Text = StringTable.StringAt165();
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblNoteCurrentPassword
            // 
            this.lblNoteCurrentPassword.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteCurrentPassword.AutoSize = true;
            this.lblNoteCurrentPassword.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteCurrentPassword.ForeColor = SystemColors.ControlText;
            this.lblNoteCurrentPassword.Location = new Point(286, 59);
            this.lblNoteCurrentPassword.Name = StringTable.StringAt166();
            this.lblNoteCurrentPassword.RightToLeft = RightToLeft.No;
            this.lblNoteCurrentPassword.Size = new Size(101, 13);
            this.lblNoteCurrentPassword.TabIndex = 75;
            this.lblNoteCurrentPassword.Text = StringTable.StringAt163();
            this.lblNoteCurrentPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Location = new Point(609, 71);
            this.btnChangePassword.Name = StringTable.StringAt167();
            this.btnChangePassword.Size = new Size(105, 23);
            this.btnChangePassword.TabIndex = 70;
            this.btnChangePassword.Text = StringTable.StringAt168();
            this.btnChangePassword.UseVisualStyleBackColor = true;
            this.btnChangePassword.Click += new EventHandler(this.btnChangePassword_Click);
            // 
            // lblNoteCaptainCode
            // 
            this.lblNoteCaptainCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteCaptainCode.AutoSize = true;
            this.lblNoteCaptainCode.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteCaptainCode.ForeColor = SystemColors.ControlText;
            this.lblNoteCaptainCode.Location = new Point(286, 33);
            this.lblNoteCaptainCode.Name = StringTable.StringAt169();
            this.lblNoteCaptainCode.RightToLeft = RightToLeft.No;
            this.lblNoteCaptainCode.Size = new Size(116, 13);
            this.lblNoteCaptainCode.TabIndex = 74;
            this.lblNoteCaptainCode.Text = StringTable.StringAt170();
            this.lblNoteCaptainCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(609, 36);
            this.btnEdit.Name = StringTable.StringAt171();
            this.btnEdit.Size = new Size(105, 23);
            this.btnEdit.TabIndex = 69;
            this.btnEdit.Text = StringTable.StringAt172();
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // txtCurrentPassword
            // 
            this.txtCurrentPassword.Location = new Point(104, 56);
            this.txtCurrentPassword.MaxLength = 20;
            this.txtCurrentPassword.Name = StringTable.StringAt173();
            this.txtCurrentPassword.Size = new Size(178, 20);
            this.txtCurrentPassword.TabIndex = 5;
            this.txtCurrentPassword.UseSystemPasswordChar = true;
            this.txtCurrentPassword.Visible = false;
            // 
            // txtCaptainCode
            // 
            this.txtCaptainCode.Location = new Point(104, 30);
            this.txtCaptainCode.MaxLength = 20;
            this.txtCaptainCode.Name = StringTable.StringAt174();
            this.txtCaptainCode.Size = new Size(178, 20);
            this.txtCaptainCode.TabIndex = 1;
            this.txtCaptainCode.KeyPress += new KeyPressEventHandler(this.txtCaptainCode_KeyPress);
            // 
            // btnPhoto
            // 
            this.btnPhoto.Location = new Point(547, 379);
            this.btnPhoto.Name = StringTable.StringAt175();
            this.btnPhoto.Size = new Size(114, 23);
            this.btnPhoto.TabIndex = 67;
            this.btnPhoto.Text = StringTable.StringAt176();
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Click += new EventHandler(this.btnPhoto_Click);
            // 
            // lblCaptainCode
            // 
            this.lblCaptainCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblCaptainCode.AutoSize = true;
            this.lblCaptainCode.ForeColor = Color.DodgerBlue;
            this.lblCaptainCode.Location = new Point(27, 33);
            this.lblCaptainCode.Name = StringTable.StringAt177();
            this.lblCaptainCode.RightToLeft = RightToLeft.No;
            this.lblCaptainCode.Size = new Size(74, 13);
            this.lblCaptainCode.TabIndex = 6;
            this.lblCaptainCode.Text = StringTable.StringAt178();
            this.lblCaptainCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new Point(282, 3);
            this.btnRegister.Name = StringTable.StringAt179();
            this.btnRegister.Size = new Size(105, 23);
            this.btnRegister.TabIndex = 66;
            this.btnRegister.Text = StringTable.StringAt180();
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // lblCurrentPassword
            // 
            this.lblCurrentPassword.ForeColor = Color.DodgerBlue;
            this.lblCurrentPassword.Location = new Point(6, 59);
            this.lblCurrentPassword.Name = StringTable.StringAt181();
            this.lblCurrentPassword.RightToLeft = RightToLeft.No;
            this.lblCurrentPassword.Size = new Size(95, 13);
            this.lblCurrentPassword.TabIndex = 73;
            this.lblCurrentPassword.Text = StringTable.StringAt182();
            this.lblCurrentPassword.TextAlign = ContentAlignment.MiddleRight;
            this.lblCurrentPassword.Visible = false;
            // 
            // picLogo1
            // 
            this.picLogo1.BorderStyle = BorderStyle.FixedSingle;
            this.picLogo1.Location = new Point(468, 113);
            this.picLogo1.Name = StringTable.StringAt183();
            this.picLogo1.Size = new Size(260, 260);
            this.picLogo1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLogo1.TabIndex = 18;
            this.picLogo1.TabStop = false;
            // 
            // txtCaptainPassword
            // 
            this.txtCaptainPassword.Location = new Point(104, 79);
            this.txtCaptainPassword.MaxLength = 20;
            this.txtCaptainPassword.Name = StringTable.StringAt184();
            this.txtCaptainPassword.Size = new Size(178, 20);
            this.txtCaptainPassword.TabIndex = 9;
            this.txtCaptainPassword.UseSystemPasswordChar = true;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.ForeColor = Color.DodgerBlue;
            this.lblDisplayName.Location = new Point(26, 189);
            this.lblDisplayName.Name = StringTable.StringAt185();
            this.lblDisplayName.RightToLeft = RightToLeft.No;
            this.lblDisplayName.Size = new Size(75, 13);
            this.lblDisplayName.TabIndex = 16;
            this.lblDisplayName.Text = StringTable.StringAt186();
            this.lblDisplayName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPassword
            // 
            this.lblPassword.ForeColor = Color.DodgerBlue;
            this.lblPassword.Location = new Point(6, 82);
            this.lblPassword.Name = StringTable.StringAt187();
            this.lblPassword.RightToLeft = RightToLeft.No;
            this.lblPassword.Size = new Size(95, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = StringTable.StringAt188();
            this.lblPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTrackTitle
            // 
            this.txtTrackTitle.Location = new Point(104, 186);
            this.txtTrackTitle.MaxLength = 15;
            this.txtTrackTitle.Name = StringTable.StringAt189();
            this.txtTrackTitle.Size = new Size(178, 20);
            this.txtTrackTitle.TabIndex = 17;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new Point(104, 103);
            this.txtConfirmPassword.MaxLength = 20;
            this.txtConfirmPassword.Name = StringTable.StringAt190();
            this.txtConfirmPassword.Size = new Size(178, 20);
            this.txtConfirmPassword.TabIndex = 11;
            this.txtConfirmPassword.UseSystemPasswordChar = true;
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblLastName.AutoSize = true;
            this.lblLastName.ForeColor = Color.DodgerBlue;
            this.lblLastName.Location = new Point(40, 160);
            this.lblLastName.Name = StringTable.StringAt191();
            this.lblLastName.RightToLeft = RightToLeft.No;
            this.lblLastName.Size = new Size(61, 13);
            this.lblLastName.TabIndex = 14;
            this.lblLastName.Text = StringTable.StringAt192();
            this.lblLastName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.ForeColor = Color.DodgerBlue;
            this.lblConfirmPassword.Location = new Point(6, 106);
            this.lblConfirmPassword.Name = StringTable.StringAt193();
            this.lblConfirmPassword.RightToLeft = RightToLeft.No;
            this.lblConfirmPassword.Size = new Size(95, 13);
            this.lblConfirmPassword.TabIndex = 10;
            this.lblConfirmPassword.Text = StringTable.StringAt194();
            this.lblConfirmPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaptainEmailAddress
            // 
            this.txtCaptainEmailAddress.Location = new Point(104, 212);
            this.txtCaptainEmailAddress.MaxLength = 50;
            this.txtCaptainEmailAddress.Name = StringTable.StringAt195();
            this.txtCaptainEmailAddress.Size = new Size(178, 20);
            this.txtCaptainEmailAddress.TabIndex = 18;
            this.txtCaptainEmailAddress.Validating += new CancelEventHandler(this.txtCaptainEmailAddress_Validating);
            // 
            // txtCaptainFirstName
            // 
            this.txtCaptainFirstName.Location = new Point(104, 131);
            this.txtCaptainFirstName.MaxLength = 30;
            this.txtCaptainFirstName.Name = StringTable.StringAt196();
            this.txtCaptainFirstName.Size = new Size(178, 20);
            this.txtCaptainFirstName.TabIndex = 13;
            // 
            // txtCaptainLastName
            // 
            this.txtCaptainLastName.Location = new Point(104, 157);
            this.txtCaptainLastName.MaxLength = 30;
            this.txtCaptainLastName.Name = StringTable.StringAt197();
            this.txtCaptainLastName.Size = new Size(178, 20);
            this.txtCaptainLastName.TabIndex = 15;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.ForeColor = Color.DodgerBlue;
            this.lblFirstName.Location = new Point(41, 134);
            this.lblFirstName.Name = StringTable.StringAt198();
            this.lblFirstName.RightToLeft = RightToLeft.No;
            this.lblFirstName.Size = new Size(60, 13);
            this.lblFirstName.TabIndex = 12;
            this.lblFirstName.Text = StringTable.StringAt199();
            this.lblFirstName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblEmail.AutoSize = true;
            this.lblEmail.ForeColor = Color.DodgerBlue;
            this.lblEmail.Location = new Point(25, 215);
            this.lblEmail.Name = StringTable.StringAt200();
            this.lblEmail.RightToLeft = RightToLeft.No;
            this.lblEmail.Size = new Size(76, 13);
            this.lblEmail.TabIndex = 68;
            this.lblEmail.Text = StringTable.StringAt201();
            this.lblEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabOptions
            // 
            this.tabOptions.BackColor = SystemColors.Control;
            this.tabOptions.Controls.Add(this.lblNoteAutorefresh);
            this.tabOptions.Controls.Add(this.txtAutorefreshFrequency);
            this.tabOptions.Controls.Add(this.chkAutorefresh);
            this.tabOptions.Controls.Add(this.lblAutorefreshFrequency);
            this.tabOptions.Controls.Add(this.trkAutorefreshFrequency);
            this.tabOptions.Controls.Add(this.lblAlertDistance);
            this.tabOptions.Controls.Add(this.txtAlertDistance);
            this.tabOptions.Controls.Add(this.lblNoteAlertDistance);
            this.tabOptions.Controls.Add(this.chkDistanceAlert);
            this.tabOptions.Controls.Add(this.lblScreenshotFolder);
            this.tabOptions.Controls.Add(this.lblOptionsInfo);
            this.tabOptions.Controls.Add(this.lblNoteAutoConnect);
            this.tabOptions.Controls.Add(this.chkAutoConnect);
            this.tabOptions.Controls.Add(this.txtScreenshotFrequency);
            this.tabOptions.Controls.Add(this.chkScreenshots);
            this.tabOptions.Controls.Add(this.lblScreenshotFrequency);
            this.tabOptions.Controls.Add(this.trkScreenshotFrequency);
            this.tabOptions.Controls.Add(this.btnClearScreenshotFolder);
            this.tabOptions.Controls.Add(this.btnClearFlightPlanFolder);
            this.tabOptions.Controls.Add(this.btnBrowseFlightPlanFolder);
            this.tabOptions.Controls.Add(this.lblFlightPlanFolder);
            this.tabOptions.Controls.Add(this.txtFlightPlanFolder);
            this.tabOptions.Controls.Add(this.btnBrowseScreenshotFolder);
            this.tabOptions.Controls.Add(this.txtScreenshotFolder);
            this.tabOptions.Location = new Point(4, 22);
            this.tabOptions.Name = StringTable.StringAt202();
            this.tabOptions.Padding = new Padding(3);
            this.tabOptions.Size = new Size(745, 451);
            this.tabOptions.TabIndex = 2;
            this.tabOptions.Text = StringTable.StringAt203();
            // 
            // lblNoteAutorefresh
            // 
            this.lblNoteAutorefresh.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteAutorefresh.AutoSize = true;
            this.lblNoteAutorefresh.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteAutorefresh.ForeColor = SystemColors.ControlText;
            this.lblNoteAutorefresh.Location = new Point(26, 334);
            this.lblNoteAutorefresh.Name = StringTable.StringAt204();
            this.lblNoteAutorefresh.RightToLeft = RightToLeft.No;
            this.lblNoteAutorefresh.Size = new Size(232, 13);
            this.lblNoteAutorefresh.TabIndex = 100012;
            this.lblNoteAutorefresh.Text = StringTable.StringAt205();
            this.lblNoteAutorefresh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAutorefreshFrequency
            // 
            this.txtAutorefreshFrequency.Location = new Point(676, 311);
            this.txtAutorefreshFrequency.Name = StringTable.StringAt206();
            this.txtAutorefreshFrequency.ReadOnly = true;
            this.txtAutorefreshFrequency.Size = new Size(64, 20);
            this.txtAutorefreshFrequency.TabIndex = 100010;
            this.txtAutorefreshFrequency.TabStop = false;
            // 
            // chkAutorefresh
            // 
            this.chkAutorefresh.AutoSize = true;
            this.chkAutorefresh.ForeColor = Color.DodgerBlue;
            this.chkAutorefresh.Location = new Point(8, 314);
            this.chkAutorefresh.Name = StringTable.StringAt207();
            this.chkAutorefresh.Size = new Size(76, 17);
            this.chkAutorefresh.TabIndex = 100011;
            this.chkAutorefresh.Text = StringTable.StringAt208();
            this.chkAutorefresh.UseVisualStyleBackColor = true;
            this.chkAutorefresh.CheckedChanged += new EventHandler(this.chkAutorefresh_CheckedChanged);
            // 
            // lblAutorefreshFrequency
            // 
            this.lblAutorefreshFrequency.AutoSize = true;
            this.lblAutorefreshFrequency.ForeColor = Color.DodgerBlue;
            this.lblAutorefreshFrequency.Location = new Point(143, 315);
            this.lblAutorefreshFrequency.Name = StringTable.StringAt209();
            this.lblAutorefreshFrequency.Size = new Size(113, 13);
            this.lblAutorefreshFrequency.TabIndex = 100009;
            this.lblAutorefreshFrequency.Text = StringTable.StringAt210();
            // 
            // trkAutorefreshFrequency
            // 
            this.trkAutorefreshFrequency.LargeChange = 30;
            this.trkAutorefreshFrequency.Location = new Point(262, 312);
            this.trkAutorefreshFrequency.Maximum = 600;
            this.trkAutorefreshFrequency.Minimum = 30;
            this.trkAutorefreshFrequency.Name = StringTable.StringAt211();
            this.trkAutorefreshFrequency.Size = new Size(401, 45);
            this.trkAutorefreshFrequency.SmallChange = 10;
            this.trkAutorefreshFrequency.TabIndex = 100008;
            this.trkAutorefreshFrequency.TickFrequency = 30;
            this.trkAutorefreshFrequency.Value = 60;
            this.trkAutorefreshFrequency.Scroll += new EventHandler(this.trkAutorefreshFrequency_Scroll);
            this.trkAutorefreshFrequency.ValueChanged += new EventHandler(this.trkAutorefreshFrequency_ValueChanged);
            // 
            // lblAlertDistance
            // 
            this.lblAlertDistance.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblAlertDistance.AutoSize = true;
            this.lblAlertDistance.ForeColor = Color.DodgerBlue;
            this.lblAlertDistance.Location = new Point(106, 280);
            this.lblAlertDistance.Name = StringTable.StringAt212();
            this.lblAlertDistance.RightToLeft = RightToLeft.No;
            this.lblAlertDistance.Size = new Size(174, 13);
            this.lblAlertDistance.TabIndex = 100007;
            this.lblAlertDistance.Text = StringTable.StringAt213();
            this.lblAlertDistance.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAlertDistance
            // 
            this.txtAlertDistance.Location = new Point(283, 277);
            this.txtAlertDistance.MaxLength = 20;
            this.txtAlertDistance.Name = StringTable.StringAt214();
            this.txtAlertDistance.Size = new Size(58, 20);
            this.txtAlertDistance.TabIndex = 100006;
            this.txtAlertDistance.TextChanged += new EventHandler(this.txtAlertDistance_TextChanged);
            this.txtAlertDistance.KeyPress += new KeyPressEventHandler(this.txtAlertDistance_KeyPress);
            // 
            // lblNoteAlertDistance
            // 
            this.lblNoteAlertDistance.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteAlertDistance.AutoSize = true;
            this.lblNoteAlertDistance.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteAlertDistance.ForeColor = SystemColors.ControlText;
            this.lblNoteAlertDistance.Location = new Point(353, 280);
            this.lblNoteAlertDistance.Name = StringTable.StringAt215();
            this.lblNoteAlertDistance.RightToLeft = RightToLeft.No;
            this.lblNoteAlertDistance.Size = new Size(130, 13);
            this.lblNoteAlertDistance.TabIndex = 100005;
            this.lblNoteAlertDistance.Text = StringTable.StringAt216();
            this.lblNoteAlertDistance.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkDistanceAlert
            // 
            this.chkDistanceAlert.AutoSize = true;
            this.chkDistanceAlert.ForeColor = Color.DodgerBlue;
            this.chkDistanceAlert.Location = new Point(8, 278);
            this.chkDistanceAlert.Name = StringTable.StringAt217();
            this.chkDistanceAlert.Size = new Size(79, 17);
            this.chkDistanceAlert.TabIndex = 100004;
            this.chkDistanceAlert.Text = StringTable.StringAt218();
            this.chkDistanceAlert.UseVisualStyleBackColor = true;
            this.chkDistanceAlert.CheckedChanged += new EventHandler(this.chkDistanceAlert_CheckedChanged);
            // 
            // lblScreenshotFolder
            // 
            this.lblScreenshotFolder.AutoSize = true;
            this.lblScreenshotFolder.ForeColor = Color.DodgerBlue;
            this.lblScreenshotFolder.Location = new Point(5, 189);
            this.lblScreenshotFolder.Name = StringTable.StringAt219();
            this.lblScreenshotFolder.Size = new Size(376, 13);
            this.lblScreenshotFolder.TabIndex = 70;
            this.lblScreenshotFolder.Text = StringTable.StringAt220();
            // 
            // lblOptionsInfo
            // 
            this.lblOptionsInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblOptionsInfo.BorderStyle = BorderStyle.FixedSingle;
            this.lblOptionsInfo.Font = new Font(StringTable.StringAt127(), 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionsInfo.ForeColor = SystemColors.ControlText;
            this.lblOptionsInfo.Location = new Point(8, 57);
            this.lblOptionsInfo.Name = StringTable.StringAt221();
            this.lblOptionsInfo.RightToLeft = RightToLeft.No;
            this.lblOptionsInfo.Size = new Size(732, 81);
            this.lblOptionsInfo.TabIndex = 100003;
            this.lblOptionsInfo.Text = resources.GetString(StringTable.StringAt222());
            // 
            // lblNoteAutoConnect
            // 
            this.lblNoteAutoConnect.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblNoteAutoConnect.AutoSize = true;
            this.lblNoteAutoConnect.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteAutoConnect.ForeColor = SystemColors.ControlText;
            this.lblNoteAutoConnect.Location = new Point(140, 245);
            this.lblNoteAutoConnect.Name = StringTable.StringAt223();
            this.lblNoteAutoConnect.RightToLeft = RightToLeft.No;
            this.lblNoteAutoConnect.Size = new Size(278, 13);
            this.lblNoteAutoConnect.TabIndex = 100002;
            this.lblNoteAutoConnect.Text = StringTable.StringAt224();
            this.lblNoteAutoConnect.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkAutoConnect
            // 
            this.chkAutoConnect.AutoSize = true;
            this.chkAutoConnect.ForeColor = Color.DodgerBlue;
            this.chkAutoConnect.Location = new Point(8, 244);
            this.chkAutoConnect.Name = StringTable.StringAt225();
            this.chkAutoConnect.Size = new Size(126, 17);
            this.chkAutoConnect.TabIndex = 100001;
            this.chkAutoConnect.Text = StringTable.StringAt226();
            this.chkAutoConnect.UseVisualStyleBackColor = true;
            this.chkAutoConnect.CheckedChanged += new EventHandler(this.chkAutoConnect_CheckedChanged);
            // 
            // txtScreenshotFrequency
            // 
            this.txtScreenshotFrequency.Location = new Point(676, 150);
            this.txtScreenshotFrequency.Name = StringTable.StringAt227();
            this.txtScreenshotFrequency.ReadOnly = true;
            this.txtScreenshotFrequency.Size = new Size(64, 20);
            this.txtScreenshotFrequency.TabIndex = 100000;
            this.txtScreenshotFrequency.TabStop = false;
            // 
            // chkScreenshots
            // 
            this.chkScreenshots.AutoSize = true;
            this.chkScreenshots.ForeColor = Color.DodgerBlue;
            this.chkScreenshots.Location = new Point(8, 153);
            this.chkScreenshots.Name = StringTable.StringAt228();
            this.chkScreenshots.Size = new Size(100, 17);
            this.chkScreenshots.TabIndex = 100000;
            this.chkScreenshots.Text = StringTable.StringAt229();
            this.chkScreenshots.UseVisualStyleBackColor = true;
            this.chkScreenshots.CheckedChanged += new EventHandler(this.chkScreenshots_CheckedChanged);
            // 
            // lblScreenshotFrequency
            // 
            this.lblScreenshotFrequency.AutoSize = true;
            this.lblScreenshotFrequency.ForeColor = Color.DodgerBlue;
            this.lblScreenshotFrequency.Location = new Point(119, 154);
            this.lblScreenshotFrequency.Name = StringTable.StringAt230();
            this.lblScreenshotFrequency.Size = new Size(137, 13);
            this.lblScreenshotFrequency.TabIndex = 78;
            this.lblScreenshotFrequency.Text = StringTable.StringAt231();
            // 
            // trkScreenshotFrequency
            // 
            this.trkScreenshotFrequency.Location = new Point(262, 151);
            this.trkScreenshotFrequency.Maximum = 60;
            this.trkScreenshotFrequency.Minimum = 5;
            this.trkScreenshotFrequency.Name = StringTable.StringAt232();
            this.trkScreenshotFrequency.Size = new Size(401, 45);
            this.trkScreenshotFrequency.SmallChange = 5;
            this.trkScreenshotFrequency.TabIndex = 77;
            this.trkScreenshotFrequency.TickFrequency = 5;
            this.trkScreenshotFrequency.Value = 5;
            this.trkScreenshotFrequency.Scroll += new EventHandler(this.trkScreenshotFrequency_Scroll);
            this.trkScreenshotFrequency.ValueChanged += new EventHandler(this.trkScreenshotFrequency_ValueChanged);
            // 
            // btnClearScreenshotFolder
            // 
            this.btnClearScreenshotFolder.Location = new Point(688, 203);
            this.btnClearScreenshotFolder.Name = StringTable.StringAt233();
            this.btnClearScreenshotFolder.Size = new Size(52, 23);
            this.btnClearScreenshotFolder.TabIndex = 76;
            this.btnClearScreenshotFolder.Text = StringTable.StringAt234();
            this.btnClearScreenshotFolder.UseVisualStyleBackColor = true;
            this.btnClearScreenshotFolder.Click += new EventHandler(this.btnClearScreenshotFolder_Click);
            // 
            // btnClearFlightPlanFolder
            // 
            this.btnClearFlightPlanFolder.Location = new Point(688, 22);
            this.btnClearFlightPlanFolder.Name = StringTable.StringAt235();
            this.btnClearFlightPlanFolder.Size = new Size(52, 23);
            this.btnClearFlightPlanFolder.TabIndex = 75;
            this.btnClearFlightPlanFolder.Text = StringTable.StringAt234();
            this.btnClearFlightPlanFolder.UseVisualStyleBackColor = true;
            this.btnClearFlightPlanFolder.Click += new EventHandler(this.btnClearFlightPlanFolder_Click);
            // 
            // btnBrowseFlightPlanFolder
            // 
            this.btnBrowseFlightPlanFolder.Location = new Point(628, 22);
            this.btnBrowseFlightPlanFolder.Name = StringTable.StringAt236();
            this.btnBrowseFlightPlanFolder.Size = new Size(52, 23);
            this.btnBrowseFlightPlanFolder.TabIndex = 74;
            this.btnBrowseFlightPlanFolder.Text = StringTable.StringAt237();
            this.btnBrowseFlightPlanFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFlightPlanFolder.Click += new EventHandler(this.btnBrowseFlightPlanFolder_Click);
            // 
            // lblFlightPlanFolder
            // 
            this.lblFlightPlanFolder.AutoSize = true;
            this.lblFlightPlanFolder.ForeColor = Color.DodgerBlue;
            this.lblFlightPlanFolder.Location = new Point(5, 9);
            this.lblFlightPlanFolder.Name = StringTable.StringAt238();
            this.lblFlightPlanFolder.Size = new Size(237, 13);
            this.lblFlightPlanFolder.TabIndex = 73;
            this.lblFlightPlanFolder.Text = StringTable.StringAt239();
            // 
            // txtFlightPlanFolder
            // 
            this.txtFlightPlanFolder.Location = new Point(8, 25);
            this.txtFlightPlanFolder.Name = StringTable.StringAt240();
            this.txtFlightPlanFolder.ReadOnly = true;
            this.txtFlightPlanFolder.Size = new Size(608, 20);
            this.txtFlightPlanFolder.TabIndex = 72;
            // 
            // btnBrowseScreenshotFolder
            // 
            this.btnBrowseScreenshotFolder.Location = new Point(628, 203);
            this.btnBrowseScreenshotFolder.Name = StringTable.StringAt241();
            this.btnBrowseScreenshotFolder.Size = new Size(52, 23);
            this.btnBrowseScreenshotFolder.TabIndex = 71;
            this.btnBrowseScreenshotFolder.Text = StringTable.StringAt237();
            this.btnBrowseScreenshotFolder.UseVisualStyleBackColor = true;
            this.btnBrowseScreenshotFolder.Click += new EventHandler(this.btnBrowseScreenshotFolder_Click);
            // 
            // txtScreenshotFolder
            // 
            this.txtScreenshotFolder.Location = new Point(8, 205);
            this.txtScreenshotFolder.Name = StringTable.StringAt242();
            this.txtScreenshotFolder.ReadOnly = true;
            this.txtScreenshotFolder.Size = new Size(608, 20);
            this.txtScreenshotFolder.TabIndex = 69;
            // 
            // tabAbout
            // 
            this.tabAbout.BackColor = SystemColors.Control;
            this.tabAbout.Controls.Add(this.btnActivate);
            this.tabAbout.Controls.Add(this.lblLicenseKey);
            this.tabAbout.Controls.Add(this.grpLicense);
            this.tabAbout.Controls.Add(this.txtLicenseKey);
            this.tabAbout.Controls.Add(this.lblReleaseInfo);
            this.tabAbout.Controls.Add(this.txtReleaseInfo);
            this.tabAbout.Controls.Add(this.linkWebsite);
            this.tabAbout.Controls.Add(this.lblVersion);
            this.tabAbout.Controls.Add(this.txtVersion);
            this.tabAbout.Controls.Add(this.lblCopyright);
            this.tabAbout.Controls.Add(this.lblTitle);
            this.tabAbout.Location = new Point(4, 22);
            this.tabAbout.Name = StringTable.StringAt243();
            this.tabAbout.Padding = new Padding(3);
            this.tabAbout.Size = new Size(745, 451);
            this.tabAbout.TabIndex = 3;
            this.tabAbout.Text = StringTable.StringAt244();
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new Point(530, 239);
            this.btnActivate.Name = StringTable.StringAt245();
            this.btnActivate.Size = new Size(69, 23);
            this.btnActivate.TabIndex = 100017;
            this.btnActivate.Text = StringTable.StringAt246();
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Visible = false;
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.ForeColor = Color.DodgerBlue;
            this.lblLicenseKey.Location = new Point(145, 244);
            this.lblLicenseKey.Name = StringTable.StringAt247();
            this.lblLicenseKey.RightToLeft = RightToLeft.No;
            this.lblLicenseKey.Size = new Size(93, 13);
            this.lblLicenseKey.TabIndex = 100016;
            this.lblLicenseKey.Text = StringTable.StringAt248();
            this.lblLicenseKey.TextAlign = ContentAlignment.MiddleRight;
            this.lblLicenseKey.Visible = false;
            // 
            // grpLicense
            // 
            this.grpLicense.Controls.Add(this.lblExpiration);
            this.grpLicense.Controls.Add(this.txtExpiration);
            this.grpLicense.Controls.Add(this.lblLicenseType);
            this.grpLicense.Controls.Add(this.txtLicenseType);
            this.grpLicense.Controls.Add(this.lblLicenseNumber);
            this.grpLicense.Controls.Add(this.txtLicenseNumber);
            this.grpLicense.Location = new Point(150, 292);
            this.grpLicense.Name = StringTable.StringAt249();
            this.grpLicense.Size = new Size(415, 105);
            this.grpLicense.TabIndex = 100008;
            this.grpLicense.TabStop = false;
            this.grpLicense.Text = StringTable.StringAt250();
            // 
            // lblExpiration
            // 
            this.lblExpiration.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblExpiration.AutoSize = true;
            this.lblExpiration.ForeColor = Color.DodgerBlue;
            this.lblExpiration.Location = new Point(204, 67);
            this.lblExpiration.Name = StringTable.StringAt251();
            this.lblExpiration.RightToLeft = RightToLeft.No;
            this.lblExpiration.Size = new Size(82, 13);
            this.lblExpiration.TabIndex = 100014;
            this.lblExpiration.Text = StringTable.StringAt252();
            this.lblExpiration.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtExpiration
            // 
            this.txtExpiration.Location = new Point(289, 64);
            this.txtExpiration.Name = StringTable.StringAt253();
            this.txtExpiration.ReadOnly = true;
            this.txtExpiration.Size = new Size(86, 20);
            this.txtExpiration.TabIndex = 100013;
            this.txtExpiration.TabStop = false;
            // 
            // lblLicenseType
            // 
            this.lblLicenseType.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblLicenseType.AutoSize = true;
            this.lblLicenseType.ForeColor = Color.DodgerBlue;
            this.lblLicenseType.Location = new Point(27, 67);
            this.lblLicenseType.Name = StringTable.StringAt254();
            this.lblLicenseType.RightToLeft = RightToLeft.No;
            this.lblLicenseType.Size = new Size(74, 13);
            this.lblLicenseType.TabIndex = 100012;
            this.lblLicenseType.Text = StringTable.StringAt255();
            this.lblLicenseType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLicenseType
            // 
            this.txtLicenseType.Location = new Point(104, 64);
            this.txtLicenseType.Name = StringTable.StringAt256();
            this.txtLicenseType.ReadOnly = true;
            this.txtLicenseType.Size = new Size(86, 20);
            this.txtLicenseType.TabIndex = 100011;
            this.txtLicenseType.TabStop = false;
            // 
            // lblLicenseNumber
            // 
            this.lblLicenseNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblLicenseNumber.AutoSize = true;
            this.lblLicenseNumber.ForeColor = Color.DodgerBlue;
            this.lblLicenseNumber.Location = new Point(33, 31);
            this.lblLicenseNumber.Name = StringTable.StringAt257();
            this.lblLicenseNumber.RightToLeft = RightToLeft.No;
            this.lblLicenseNumber.Size = new Size(68, 13);
            this.lblLicenseNumber.TabIndex = 100010;
            this.lblLicenseNumber.Text = StringTable.StringAt258();
            this.lblLicenseNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLicenseNumber
            // 
            this.txtLicenseNumber.Location = new Point(104, 31);
            this.txtLicenseNumber.Name = StringTable.StringAt259();
            this.txtLicenseNumber.ReadOnly = true;
            this.txtLicenseNumber.Size = new Size(271, 20);
            this.txtLicenseNumber.TabIndex = 100009;
            this.txtLicenseNumber.TabStop = false;
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new Point(240, 240);
            this.txtLicenseKey.Name = StringTable.StringAt260();
            this.txtLicenseKey.Size = new Size(271, 20);
            this.txtLicenseKey.TabIndex = 100015;
            this.txtLicenseKey.TabStop = false;
            this.txtLicenseKey.Visible = false;
            // 
            // lblReleaseInfo
            // 
            this.lblReleaseInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblReleaseInfo.AutoSize = true;
            this.lblReleaseInfo.ForeColor = Color.DodgerBlue;
            this.lblReleaseInfo.Location = new Point(249, 143);
            this.lblReleaseInfo.Name = StringTable.StringAt261();
            this.lblReleaseInfo.RightToLeft = RightToLeft.No;
            this.lblReleaseInfo.Size = new Size(59, 13);
            this.lblReleaseInfo.TabIndex = 100007;
            this.lblReleaseInfo.Text = StringTable.StringAt262();
            this.lblReleaseInfo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtReleaseInfo
            // 
            this.txtReleaseInfo.Location = new Point(310, 140);
            this.txtReleaseInfo.Name = StringTable.StringAt263();
            this.txtReleaseInfo.ReadOnly = true;
            this.txtReleaseInfo.Size = new Size(86, 20);
            this.txtReleaseInfo.TabIndex = 100006;
            this.txtReleaseInfo.TabStop = false;
            this.txtReleaseInfo.Text = StringTable.StringAt264();
            // 
            // linkWebsite
            // 
            this.linkWebsite.AutoSize = true;
            this.linkWebsite.Location = new Point(280, 190);
            this.linkWebsite.Name = StringTable.StringAt265();
            this.linkWebsite.Size = new Size(134, 13);
            this.linkWebsite.TabIndex = 100002;
            this.linkWebsite.TabStop = true;
            this.linkWebsite.Text = StringTable.StringAt266();
            this.linkWebsite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkWebsite_LinkClicked);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.ForeColor = Color.DodgerBlue;
            this.lblVersion.Location = new Point(263, 117);
            this.lblVersion.Name = StringTable.StringAt267();
            this.lblVersion.RightToLeft = RightToLeft.No;
            this.lblVersion.Size = new Size(45, 13);
            this.lblVersion.TabIndex = 100001;
            this.lblVersion.Text = StringTable.StringAt268();
            this.lblVersion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new Point(310, 114);
            this.txtVersion.Name = StringTable.StringAt269();
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new Size(86, 20);
            this.txtVersion.TabIndex = 100000;
            this.txtVersion.TabStop = false;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new Font(StringTable.StringAt127(), 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.ForeColor = SystemColors.ControlText;
            this.lblCopyright.Location = new Point(239, 417);
            this.lblCopyright.Name = StringTable.StringAt270();
            this.lblCopyright.RightToLeft = RightToLeft.No;
            this.lblCopyright.Size = new Size(267, 13);
            this.lblCopyright.TabIndex = 82;
            this.lblCopyright.Text = StringTable.StringAt271();
            this.lblCopyright.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(StringTable.StringAt127(), 24F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.Magenta;
            this.lblTitle.Location = new Point(216, 25);
            this.lblTitle.Name = StringTable.StringAt272();
            this.lblTitle.RightToLeft = RightToLeft.No;
            this.lblTitle.Size = new Size(294, 45);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Text = StringTable.StringAt273();
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(753, 529);
            this.Controls.Add(this.splitContainer);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringAt274())));
            this.MaximizeBox = false;
            this.Name = StringTable.StringAt275();
            this.Text = StringTable.StringAt273();
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new EventHandler(this.MainForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.picLogo2)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabFlight.ResumeLayout(false);
            this.tabFlight.PerformLayout();
            this.tabCaptain.ResumeLayout(false);
            this.tabCaptain.PerformLayout();
            this.grpStatistics.ResumeLayout(false);
            this.grpStatistics.PerformLayout();
            ((ISupportInitialize)(this.picLogo1)).EndInit();
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            ((ISupportInitialize)(this.trkAutorefreshFrequency)).EndInit();
            ((ISupportInitialize)(this.trkScreenshotFrequency)).EndInit();
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            this.grpLicense.ResumeLayout(false);
            this.grpLicense.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region constructor

        /// <summary>
        /// Builds the controls, then reads the executing assembly version and shows it on the About
        /// tab and in the window title as major and minor numbers joined by StringTable text.
        /// Settings, connections and timers are left to MainForm_Load.
        /// </summary>
        public MainForm()
        {
            //
            // initalize windows form controls
            //
            InitializeComponent();

            //
            // get the current executable version
            //
            m_Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            this.txtVersion.Text = m_Version.ToString();

            // set the form text
            this.Text = string.Concat(new object[] { StringTable.StringAt278(), m_Version.Major, StringTable.StringAt279(), m_Version.Minor });
        }

        #endregion

        #region private subs
        /// <summary>
        /// Form on load subroutine
        /// load settings, connect to the tracking service and start the timers
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The order matters. loadIni supplies the captain code and key that the service
            // requests in initiate_connections sign with. loadSettings supplies custom_srvr_path,
            // which initiate_connections chooses from.
            loadIni();
            loadSettings();
            initiate_connections();
            setControlState(true, false, false);
            // setUpTimers must run before initControls. Setting the checkboxes and trackbar values
            // raises their change handlers, which set intervals on timerForCapture and
            // timerForAutorefresh and start or stop the screenshot timers.
            setUpTimers();
            initControls();
            // Only the auto-connect and probe timers start here. Recording, sending, screenshot
            // and refresh timers start when a connection is made.
            timerForAutoConnect.Start();
            timerForPollSimconnect.Start();
        }

        /// <summary>
        /// A stored custom address takes precedence and shows the checkbox, so the user can switch
        /// to the default. Without a custom address the default is used and the checkbox is hidden.
        /// Changing Checked raises chkDefaultServer_CheckedChanged, which builds the clients for
        /// the matching address.
        /// </summary>
        private void initiate_connections()
        {
            if (!string.IsNullOrEmpty(custom_srvr_path))
            {
                initiate_send_srvr(custom_srvr_path);
                chkDefaultServer.Checked = false;
                chkDefaultServer.Visible = true;
            }
            else
            {
                initiate_send_srvr(default_srvr_path);
                chkDefaultServer.Checked = true;
                chkDefaultServer.Visible = false;
            }
        }

        /// <summary>
        /// Reads the options section of the settings file into the flight fields. A key left empty
        /// keeps the field's initializer value. Values go through Convert, so a stored value that
        /// is not a boolean or a number throws out of MainForm_Load.
        /// </summary>
        private void loadSettings()
        {
            screenshot_path = LoadSetting(StringTable.StringAt203(), StringTable.StringAt280());
            flightplan_path = LoadSetting(StringTable.StringAt203(), StringTable.StringAt281());
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt282()))) flt_hasScreenshot = Convert.ToBoolean(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt282()));
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt283()))) flt_hasAutorefresh = Convert.ToBoolean(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt283()));
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt284()))) flt_screenShotFrequency = Convert.ToInt16(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt284()));
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt285()))) flt_autorefreshFrequency = Convert.ToInt16(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt285()));
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt286()))) flt_autoConnect = Convert.ToBoolean(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt286()));
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt287()))) flt_distanceAlert = Convert.ToBoolean(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt287()));
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt288()))) flt_alertDistance = Convert.ToInt32(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt288()));
            // Set to null rather than left at its initializer when no custom address is stored,
            // which sends initiate_connections down the default branch.
            if (!string.IsNullOrEmpty(ini.ReadString(StringTable.StringAt203(), StringTable.StringAt289()))) custom_srvr_path = ini.ReadString(StringTable.StringAt203(), StringTable.StringAt289()); else custom_srvr_path = null;
        }

        /// <summary>
        /// Creates all eight timers stopped, with intervals in milliseconds, and wires their
        /// handlers. The capture and autorefresh intervals are only starting values:
        /// connect_to_simconnect and the trackbar handlers recompute them, for example 5 seconds →
        /// 5000 and 60 minutes → 3,600,000.
        /// </summary>
        private void setUpTimers()
        {
            timerForRecord = new System.Windows.Forms.Timer();
            timerForRecord.Stop();
            timerForRecord.Interval = 1000;
            timerForRecord.Tick += new EventHandler(this.onTimerForRecordTick);

            timerForFlightPlan = new System.Windows.Forms.Timer();
            timerForFlightPlan.Stop();
            timerForFlightPlan.Interval = 10000;
            timerForFlightPlan.Tick += new EventHandler(this.onTimerForFlightPlanTick);

            timerForScreenshot = new System.Windows.Forms.Timer();
            timerForScreenshot.Stop();
            timerForScreenshot.Interval = 1000;
            timerForScreenshot.Tick += new EventHandler(this.onTimerForScreenshotTick);

            timerForCapture = new System.Windows.Forms.Timer();
            timerForCapture.Stop();
            timerForCapture.Interval = 5000;
            timerForCapture.Tick += new EventHandler(this.onTimerForCaptureTick);

            timerForAutoConnect = new System.Windows.Forms.Timer();
            timerForAutoConnect.Stop();
            timerForAutoConnect.Interval = 5000;
            timerForAutoConnect.Tick += new EventHandler(this.OnTimerForAutoConnectTick);

            // Because this timer raises Elapsed on a pool thread, its handler can probe the
            // simulator without blocking the window.
            timerForPollSimconnect = new System.Timers.Timer();
            timerForPollSimconnect.Stop();
            timerForPollSimconnect.Interval = 5000;
            timerForPollSimconnect.Elapsed += new System.Timers.ElapsedEventHandler(this.onPollSimconnectElapsed);

            timerForAutorefresh = new System.Windows.Forms.Timer();
            timerForAutorefresh.Stop();
            timerForAutorefresh.Interval = 3600000;
            timerForAutorefresh.Tick += new EventHandler(this.OnTimerForAutorefreshTick);

            timerForSendData = new System.Windows.Forms.Timer();
            timerForSendData.Stop();
            timerForSendData.Interval = 1000;
            timerForSendData.Tick += new EventHandler(this.OnTimerForSendDataTick);
        }

        /// <summary>
        /// Each tick hands off to sendUpdate. sendUpdate stops this timer, and when a request goes
        /// out, onSendFlightDataListCompleted is the one that restarts it.
        /// </summary>
        private void OnTimerForSendDataTick(Object sender, EventArgs myEventArgs)
        {
            try
            {
                sendUpdate();
            }
            catch (Exception)
            {
                // sendUpdate catches its own errors, so this restart only matters if something
                // escapes before sendUpdate can restart the timer.
                timerForSendData.Start();
            }
        }

        /// <summary>
        /// Saves only while autorefresh is on, a connection exists, and the simulator is running
        /// and not paused. Stopping and restarting around SaveFlight makes the next save come a
        /// full interval after this one finishes.
        /// </summary>
        private void OnTimerForAutorefreshTick(Object sender, EventArgs myEventArgs)
        {
            if (flt_hasAutorefresh && (simconnect != null) && flt_isSimRunning && !flt_isSimPaused)
            {
                timerForAutorefresh.Stop();
                SaveFlight(true);
                timerForAutorefresh.Start();
            }
        }

        /// <summary>
        /// Every 5 seconds, connects once the background probe has set simconnect_running and a
        /// captain code and key exist. The connection itself is made here on the UI thread; the
        /// probe only sets the flag.
        /// </summary>
        private void OnTimerForAutoConnectTick(Object sender, EventArgs myEventArgs)
        {
            timerForAutoConnect.Stop();
            if ((simconnect == null) && simconnect_running && !string.IsNullOrEmpty(captain_lic) && !string.IsNullOrEmpty(captain_key))
            {
                connect_to_simconnect();
            }
            timerForAutoConnect.Start();
        }

        /// <summary>
        /// checks in the background whether the simulator accepts connections
        /// </summary>
        private void onPollSimconnectElapsed(Object sender, System.Timers.ElapsedEventArgs myEventArgs)
        {
            // The timer stops itself while probing, so slow probes never overlap, and restarts at
            // the end. The probe opens a throwaway SimConnect with no window. If the constructor
            // returns, the simulator is accepting connections, so the probe is disposed and
            // simconnect_running is set. A throwing constructor means no simulator yet, and the
            // next poll 5 seconds later tries again.
            timerForPollSimconnect.Stop();
            SimConnect probe;
            // Probing happens only with auto-connect on, no live connection and no earlier
            // positive probe. disconnect_all clears simconnect_running, which lets probing resume.
            if (flt_autoConnect && (simconnect == null) && !simconnect_running)
            {
                try
                {
                    probe = new SimConnect(StringTable.StringAt290(), IntPtr.Zero, WM_USER_SIMCONNECT, null, 0);
                    if (probe != null)
                    {
                        probe.Dispose();
                        probe = null;
                        simconnect_running = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            timerForPollSimconnect.Start();
        }

        /// <summary>
        /// create the service clients for the given address
        /// </summary>
        private void initiate_send_srvr(string dest)
        {
            // Builds new clients on every call. The data binding gets the configured short
            // timeouts in seconds (by default 5 send, 2 receive, 1 open, 1 close); the stat client
            // keeps default settings. If dest is null or not a valid URI, the Uri constructor
            // throws before either field is assigned, so the previous clients stay in use.
            try
            {
                BasicHttpBinding dataBinding = new BasicHttpBinding();
                dataBinding.Name = StringTable.StringAt291();
                dataBinding.SendTimeout = new TimeSpan(0, 0, m_SendTimeout);
                dataBinding.ReceiveTimeout = new TimeSpan(0, 0, m_ReceiveTimeout);
                dataBinding.OpenTimeout = new TimeSpan(0, 0, m_OpenTimeout);
                dataBinding.CloseTimeout = new TimeSpan(0, 0, m_CloseTimeout);
                EndpointAddress dataAddress = new EndpointAddress(new Uri(dest));
                trackerWS = new ServiceClient(dataBinding, dataAddress);
                // Completion events of these asynchronous calls are raised through the
                // synchronization context captured when the call starts, here the UI thread, so
                // the handlers update controls directly.
                trackerWS.SendFlightDataListCompleted += new EventHandler<SendFlightDataListCompletedEventArgs>(this.onSendFlightDataListCompleted);

                BasicHttpBinding statBinding = new BasicHttpBinding();
                statBinding.Name = StringTable.StringAt292();
                EndpointAddress statAddress = new EndpointAddress(new Uri(dest));
                trackerStatWS = new ServiceClient(statBinding, statAddress);
                trackerStatWS.SendScreenshotCompleted += new EventHandler<SendScreenshotCompletedEventArgs>(this.onSendScreenshotCompleted);
                trackerStatWS.GetCaptainStatCompleted += new EventHandler<GetCaptainStatCompletedEventArgs>(this.onGetCaptainStatCompleted);
                trackerStatWS.GetClientVersionCompleted += new EventHandler<GetClientVersionCompletedEventArgs>(this.onGetClientVersionCompleted);
                trackerStatWS.GetLicenseDataCompleted += new EventHandler<GetLicenseDataCompletedEventArgs>(this.onGetLicenseDataCompleted);
                trackerStatWS.GetConfigDataCompleted += new EventHandler<GetConfigDataCompletedEventArgs>(this.onGetConfigDataCompleted);

                // The four requests go out without waiting, and their results arrive in any order
                // through the handlers registered above. The stats and license requests sign with
                // captain_lic and captain_key as loadIni left them.
                requestClientVersion();
                requestConfigData();
                requestCaptainStats();
                requestLicenseData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finishes a send round: logs one line per Result, then removes the sent records from the
        /// front of the queue. addFlightData only appends, and it trims the front while
        /// decrementing m_SentBatchSize, so the sent batch is still the first m_SentBatchSize
        /// entries. On error nothing is removed and the same records head the next batch. The
        /// finally restarts the send timer in every case.
        /// </summary>
        private void onSendFlightDataListCompleted(object sender, SendFlightDataListCompletedEventArgs e)
        {
            try
            {
                try
                {
                    timerForSendData.Stop();
                    if (e.Error == null)
                    {
                        // Only successful results take a number; failures are logged without one.
                        int count = 1;
                        foreach (Result result in e.Result)
                        {
                            if (result.Status == StringTable.StringAt293())
                            {
                                send_mesg_to_log(StringTable.StringAt294() + (count++).ToString() + StringTable.StringAt295() + result.Status, Color.Green);
                                if (!string.IsNullOrEmpty(result.Message)) send_mesg_to_log(result.Message, Color.DarkGoldenrod);
                            }
                            else
                            {
                                send_mesg_to_log(StringTable.StringAt296() + result.Message, Color.Red);
                            }
                        }
                        // Example: 10 records were sent and 3 more were queued meanwhile, 13 in
                        // all. Removing 10 leaves the 3 new ones at the front for the next round.
                        if (m_SentBatchSize > 0)
                        {
                            removeFlightData(m_SentBatchSize);
                            m_SentBatchSize = 0;
                        }
                    }
                    else
                    {
                        send_mesg_to_log(StringTable.StringAt297(), Color.Red);
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                timerForSendData.Start();
            }
        }

        /// <summary>
        /// Applies the server configuration. If the call failed, reading e.Result throws and every
        /// value keeps its previous setting. The new timeouts are written onto the existing
        /// trackerWS binding, and the batch limits take effect at the next sendUpdate and
        /// addFlightData.
        /// </summary>
        private void onGetConfigDataCompleted(object sender, GetConfigDataCompletedEventArgs e)
        {
            try
            {
                m_SendTimeout = e.Result.SendTimeout;
                m_ReceiveTimeout = e.Result.ReceiveTimeout;
                m_CloseTimeout = e.Result.CloseTimeout;
                m_OpenTimeout = e.Result.OpenTimeout;
                m_SendBatchSize = e.Result.SendBatchSize;
                m_MaxBatchSize = e.Result.MaxBatchSize;
                m_EnableLicenseActivation = e.Result.EnableLicenseActivation;
                trackerWS.ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 0, m_SendTimeout);
                trackerWS.ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 0, m_ReceiveTimeout);
                trackerWS.ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 0, m_OpenTimeout);
                trackerWS.ChannelFactory.Endpoint.Binding.CloseTimeout = new TimeSpan(0, 0, m_CloseTimeout);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the license fields only when the result equals the success string StringAt293. A
        /// license without an expiration date shows the placeholder text.
        /// </summary>
        private void onGetLicenseDataCompleted(object sender, GetLicenseDataCompletedEventArgs e)
        {
            try
            {
                LicenseData license = e.Result;
                if (license.Result == StringTable.StringAt293())
                {
                    txtLicenseNumber.Text = license.LicenseKey;
                    txtLicenseType.Text = license.LicenseType;
                    if (license.ExpirationDate.HasValue) txtExpiration.Text = license.ExpirationDate.Value.ToString(StringTable.StringAt298()); else txtExpiration.Text = StringTable.StringAt110();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parses the server's latest version and this build's major and minor numbers as decimals,
        /// and if the server's is greater, appends it to the window title. A parse failure or a
        /// failed call ends in the catch and leaves the title as the constructor set it.
        /// </summary>
        private void onGetClientVersionCompleted(object sender, GetClientVersionCompletedEventArgs e)
        {
            try
            {
                m_LatestClientVersion = e.Result;
                if (Convert.ToDecimal(m_LatestClientVersion) > Convert.ToDecimal(string.Concat(m_Version.Major, StringTable.StringAt279(), m_Version.Minor)))
                {
                    this.Text = string.Concat(new object[] { StringTable.StringAt278(), m_Version.Major, StringTable.StringAt279(), m_Version.Minor, StringTable.StringAt299(), m_LatestClientVersion, StringTable.StringAt300() });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On a success result, fills the statistics group. Minute totals are split into hours and
        /// remaining minutes (with integer totals, 135 becomes 2 and 15), the distance is
        /// formatted, and the status field and license controls are refreshed.
        /// </summary>
        private void onGetCaptainStatCompleted(object sender, GetCaptainStatCompletedEventArgs e)
        {
            try
            {
                CaptainData captain = e.Result;
                if (captain.Result == StringTable.StringAt293())
                {
                    txtTotalFlights.Text = captain.TotalFlights.ToString();
                    txtSimTime.Text = (captain.TotalSimMinutes / 60).ToString() + StringTable.StringAt301() + (captain.TotalSimMinutes % 60).ToString() + StringTable.StringAt302();
                    txtRealTime.Text = (captain.TotalRealMinutes / 60).ToString() + StringTable.StringAt301() + (captain.TotalRealMinutes % 60).ToString() + StringTable.StringAt302();
                    txtTotalDistance.Text = captain.TotalDistanceFlown.ToString(StringTable.StringAt303()) + StringTable.StringAt304();
                    txtLastUpdated.Text = captain.LastUpdated.ToString();
                    setStatus(captain.Status);
                    updateLicenseControls();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the activation key box, label and button only when the server's config allows
        /// activation and a captain code is known; otherwise all three are hidden.
        /// </summary>
        private void updateLicenseControls()
        {
            if (m_EnableLicenseActivation && !string.IsNullOrEmpty(captain_lic))
            {
                txtLicenseKey.Visible = true;
                btnActivate.Visible = true;
                lblLicenseKey.Visible = true;
            }
            else
            {
                txtLicenseKey.Visible = false;
                btnActivate.Visible = false;
                lblLicenseKey.Visible = false;
            }
        }

        /// <summary>
        /// Writes the status, showing the placeholder for null or empty. It colours the text by
        /// exact match: one status green, one yellow, two red, anything else black. ReadOnly is
        /// turned off during the update and back on afterwards.
        /// </summary>
        private void setStatus(string status)
        {
            txtStatus.ReadOnly = false;
            if (string.IsNullOrEmpty(status)) txtStatus.Text = StringTable.StringAt110(); else txtStatus.Text = status;
            if (status != null && status == StringTable.StringAt305())
            {
                txtStatus.ForeColor = Color.Green;
            }
            else if (status != null && status == StringTable.StringAt306())
            {
                txtStatus.ForeColor = Color.Yellow;
            }
            else if (status != null && (status == StringTable.StringAt307() || status == StringTable.StringAt308()))
            {
                txtStatus.ForeColor = Color.Red;
            }
            else
            {
                txtStatus.ForeColor = Color.Black;
            }
            txtStatus.ReadOnly = true;
        }

        /// <summary>
        /// Logs the outcome of a screenshot upload and always clears flt_sendScreenshot, so the
        /// screenshot timer can start another upload. After a failed call, reading e.Result throws
        /// a TargetInvocationException that wraps the original error, and the last catch reports
        /// the inner message.
        /// </summary>
        private void onSendScreenshotCompleted(object sender, SendScreenshotCompletedEventArgs e)
        {
            try
            {
                if (e.Result.ToString() == StringTable.StringAt293()) send_mesg_to_log(StringTable.StringAt309() + e.Result.ToString(), Color.Green); else send_mesg_to_log(StringTable.StringAt309() + e.Result.ToString(), Color.Red);
            }
            catch (EndpointNotFoundException)
            {
                send_mesg_to_log(StringTable.StringAt310(), Color.Red);
            }
            catch (FaultException)
            {
                send_mesg_to_log(StringTable.StringAt311(), Color.Red);
            }
            catch (CommunicationException)
            {
                send_mesg_to_log(StringTable.StringAt312(), Color.Red);
            }
            catch (TimeoutException)
            {
                send_mesg_to_log(StringTable.StringAt313(), Color.Red);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) send_mesg_to_log(StringTable.StringAt314() + ex.InnerException.Message, Color.Red);
                else send_mesg_to_log(StringTable.StringAt314() + ex.Message, Color.Red);
            }
            flt_sendScreenshot = false;
        }

        /// <summary>
        /// Requests one sample of the user aircraft unless the simulator is paused; a freshly
        /// applied plan overrides the pause once. The timer is stopped first and the sample handler
        /// restarts it, so the effective period is one second plus the response time.
        /// </summary>
        private void onTimerForRecordTick(Object sender, EventArgs myEventArgs)
        {
            if (!flt_isSimPaused || flt_planLoaded)
            {
                this.timerForRecord.Stop();
                simconnect.RequestDataOnSimObjectType(RequestId.SimObjectData, DataDefinitionId.FlightData, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
                send_mesg_to_log(StringTable.StringAt315() + m_FlightDataList.Count.ToString() + StringTable.StringAt300(), Color.Black);
                flt_planLoaded = false;
            }
        }

        /// <summary>
        /// Every 10 seconds while not flying, the tick stops its timer and asks for the flight plan
        /// path; the system-state handler loads the plan and restarts the timer. While flying it
        /// requests nothing and keeps ticking, which still lets a pending stats refresh go out.
        /// </summary>
        private void onTimerForFlightPlanTick(Object sender, EventArgs myEventArgs)
        {
            if (!flt_isFlying)
            {
                timerForFlightPlan.Stop();
                requestFlightPlan();
            }
            if (flt_refreshStats)
            {
                requestCaptainStats();
                flt_refreshStats = false;
            }
        }

        /// <summary>
        /// Runs once a second. While an upload is flagged and the top checkbox is on, it logs and
        /// counts m_WaitBeforeNextRun down, and reaching zero after five ticks force-clears the
        /// flag. With screenshots on, a connection and no upload flagged, it resets the count to 5
        /// and uploads the newest screenshot file.
        /// </summary>
        private void onTimerForScreenshotTick(Object sender, EventArgs myEventArgs)
        {
            if (chkScreenshotsTop.Checked && flt_sendScreenshot)
            {
                send_mesg_to_log(StringTable.StringAt316(), Color.Red);
                m_WaitBeforeNextRun--;
                if (m_WaitBeforeNextRun == 0)
                {
                    flt_sendScreenshot = false;
                    send_mesg_to_log(StringTable.StringAt317(), Color.Red);
                }
            }
            if (flt_hasScreenshot && (simconnect != null) && !flt_sendScreenshot)
            {
                m_WaitBeforeNextRun = 5;
                timerForScreenshot.Stop();
                sendScreenShot();
                timerForScreenshot.Start();
            }
        }

        /// <summary>
        /// Every flt_screenShotFrequency seconds (5 to 60) while the simulator runs, transmits the
        /// client event mapped to ClientEventId.Primary. The one-second screenshot timer then picks
        /// up whatever image file is newest.
        /// </summary>
        private void onTimerForCaptureTick(Object sender, EventArgs myEventArgs)
        {
            if (flt_hasScreenshot && (simconnect != null) && flt_isSimRunning)
            {
                timerForCapture.Stop();
                triggerScreenshot();
                timerForCapture.Start();
            }
        }

        /// <summary>
        /// Asks for the system state named by StringAt318 under RequestId.SystemStateString. The
        /// answer comes back through simconnect_OnRecvSystemState, which passes it to
        /// loadFlightPlan as a path.
        /// </summary>
        private void requestFlightPlan()
        {
            simconnect.RequestSystemState(RequestId.SystemStateString, StringTable.StringAt318());
            send_mesg_to_log(StringTable.StringAt319(), Color.Black);
        }

        /// <summary>
        /// SimConnect signals new data by posting the WM_USER_SIMCONNECT (1026) message to this
        /// window. That message is consumed here, and every other message goes to the base handler.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            // Any exception escaping ReceiveMessage, including one thrown from a handler it
            // invokes, disconnects and stops the recording timers.
            try
            {
                if (m.Msg == WM_USER_SIMCONNECT)
                {
                    if (simconnect != null)
                    {
                        simconnect.ReceiveMessage();
                    }
                }
                else
                {
                    base.DefWndProc(ref m);
                }
            }
            catch (Exception)
            {
                disconnect_all();
            }
        }

        /// <summary>
        /// The two states used are idle (connect only) and connected (save and disconnect).
        /// </summary>
        private void setControlState(bool connect, bool save, bool disconnect)
        {
            btnConnect.Enabled = connect;
            btnSaveFlight.Enabled = save;
            btnDisconnect.Enabled = disconnect;
        }

        /// <summary>
        /// Works with or without a connection. Unsubscribing, disposing, the log line and the log
        /// save happen only when connected. The recording, plan, screenshot, capture, autorefresh
        /// and send timers are always stopped. The auto-connect and probe timers keep running, and
        /// clearing simconnect_running lets the probe look for the simulator again.
        /// </summary>
        private void disconnect_all()
        {
            if (simconnect != null)
            {
                unsubscribeFromSystemEvents();
                // simconnect is set to null after Dispose so every timer handler and callback that
                // checks it sees the disconnected state.
                simconnect.Dispose();
                simconnect = null;
                send_mesg_to_log(StringTable.StringAt320());
                // Saved after the disconnect line is appended, so the file ends with it.
                saveDebugLog();
            }
            timerForRecord.Stop();
            timerForFlightPlan.Stop();
            timerForScreenshot.Stop();
            timerForCapture.Stop();
            timerForAutorefresh.Stop();
            timerForSendData.Stop();
            simconnect_running = false;
            setControlState(true, false, false);
        }

        /// <summary>
        /// Once the simulator is gone an unsubscribe can throw. The catch keeps disconnect_all
        /// going so the connection is still disposed.
        /// </summary>
        private void unsubscribeFromSystemEvents()
        {
            try
            {
                simconnect.UnsubscribeFromSystemEvent(SystemEventId.SimRunning);
                simconnect.UnsubscribeFromSystemEvent(SystemEventId.SimPaused);
                simconnect.UnsubscribeFromSystemEvent(SystemEventId.SimCrashed);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Subscribes under SystemEventId values, and simconnect_OnRecvEvent receives the events
        /// back by the same numbers.
        /// </summary>
        private void subscribeToSystemEvents()
        {
            try
            {
                simconnect.SubscribeToSystemEvent(SystemEventId.SimRunning, StringTable.StringAt321());
                simconnect.SubscribeToSystemEvent(SystemEventId.SimPaused, StringTable.StringAt322());
                simconnect.SubscribeToSystemEvent(SystemEventId.SimCrashed, StringTable.StringAt323());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wires handlers and the FlightData definition on a new connection. It runs once per
        /// connection, right after the SimConnect constructor and before any data request. A
        /// COMException stops registration partway and is only logged.
        /// </summary>
        private void initRegisterSimConnect()
        {
            try
            {
                // listen to connect and quit msgs
                simconnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                simconnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);
                simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);

                // initialize simvars
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt324(), null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // These AddToDataDefinition calls must keep the order and data types of
                // FlightDataRecord's fields, because the struct registration maps the returned
                // bytes onto the struct by position. The sequence is six 256-character strings,
                // seven doubles, one 32-bit int, six doubles, eight 32-bit ints, a double and two
                // 32-bit ints. Adding, removing or reordering an entry needs the same change in
                // the struct.
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt325(), null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt326(), null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt327(), null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt328(), null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt329(), null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt330(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt332(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt333(), StringTable.StringAt334(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt335(), StringTable.StringAt334(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt336(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt337(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt338(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt339(), StringTable.StringAt340(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt341(), StringTable.StringAt334(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt342(), StringTable.StringAt334(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt343(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt344(), StringTable.StringAt331(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt345(), StringTable.StringAt340(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt346(), StringTable.StringAt340(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt347(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt349(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt350(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt351(), StringTable.StringAt352(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt353(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt354(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt355(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt356(), StringTable.StringAt352(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt357(), StringTable.StringAt358(), SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt359(), StringTable.StringAt360(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DataDefinitionId.FlightData, StringTable.StringAt361(), StringTable.StringAt348(), SIMCONNECT_DATATYPE.INT32, 0.0f, SimConnect.SIMCONNECT_UNUSED);

                // set IDs for trigger events
                simconnect.MapClientEventToSimEvent(ClientEventId.Primary, StringTable.StringAt362());
                // Client event ids are mapped to simulator events here, and the trigger methods
                // transmit them by these ids.
                simconnect.MapClientEventToSimEvent(ClientEventId.Secondary, StringTable.StringAt363());
                simconnect.MapClientEventToSimEvent(ClientEventId.SecondaryAlternate, StringTable.StringAt364());

                // register to simconnect
                simconnect.RegisterDataDefineStruct<FlightDataRecord>(DataDefinitionId.FlightData);

                // catch simconnect response events
                simconnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);
                // Registered after the definition and struct, so the first sample that arrives is
                // already typed.
                simconnect.OnRecvSystemState += new SimConnect.RecvSystemStateEventHandler(simconnect_OnRecvSystemState);
                simconnect.OnRecvEvent += new SimConnect.RecvEventEventHandler(simconnect_OnRecvEvent);

                // connect to simconnect for simulation specific events
                subscribeToSystemEvents();
            }
            catch (COMException ex)
            {
                send_mesg_to_log(ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Flight simulation events
        /// </summary>
        void simconnect_OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
        {
            try
            {
                // Casts uEventID to SystemEventId. In the shown code only SimRunning, SimPaused
                // and SimCrashed are subscribed, and the other cases just log. For the running and
                // paused events, a dwData of 1 means true.
                switch ((SystemEventId)data.uEventID)
                {
                    case SystemEventId.Primary:
                        send_mesg_to_log(StringTable.StringAt365());
                        break;

                    case SystemEventId.Stop:
                        send_mesg_to_log(StringTable.StringAt366());
                        break;

                    case SystemEventId.SimRunning:
                        flt_isSimRunning = data.dwData == 1;
                        send_mesg_to_log(StringTable.StringAt367() + flt_isSimRunning.ToString(), Color.DarkBlue);
                        break;

                    case SystemEventId.SimPaused:
                        flt_isSimPaused = data.dwData == 1;
                        send_mesg_to_log(StringTable.StringAt368() + flt_isSimPaused.ToString(), Color.OrangeRed);
                        break;

                    // This is only set here. sendFlightDataStart reports it once and then clears
                    // it.
                    case SystemEventId.SimCrashed:
                        flt_isSimCrashed = true;
                        send_mesg_to_log(StringTable.StringAt369() + flt_isSimCrashed.ToString(), Color.IndianRed);
                        break;

                    case SystemEventId.Crash:
                        send_mesg_to_log(StringTable.StringAt370());
                        break;

                    case SystemEventId.Pause:
                        send_mesg_to_log(StringTable.StringAt371());
                        break;
                }
            }
            catch (Exception ex)
            {
                send_mesg_to_log(ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Answers to RequestSystemState arrive here by request id. The string answer is treated as
        /// the flight plan path; after loading it, the handler restarts the flight plan timer that
        /// its tick had stopped. The integer answer sets whether the simulator is running.
        /// </summary>
        void simconnect_OnRecvSystemState(SimConnect sender, SIMCONNECT_RECV_SYSTEM_STATE data)
        {
            try
            {
                switch ((RequestId)data.dwRequestID)
                {
                    case RequestId.SystemStateString:
                        string path = data.szString;
                        loadFlightPlan(path);
                        timerForFlightPlan.Start();
                        break;

                    case RequestId.SystemStateInteger:
                        flt_isSimRunning = data.dwInteger == 1;
                        send_mesg_to_log(StringTable.StringAt367() + flt_isSimRunning.ToString(), Color.DarkBlue);
                        break;

                    default:
                        send_mesg_to_log(StringTable.StringAt372() + data.dwRequestID, Color.Red);
                        break;
                }
            }
            catch (Exception ex)
            {
                send_mesg_to_log(ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Keeps the application name reported on open. sendFlightDataStart sends it with every
        /// record in FlightLevelStr.
        /// </summary>
        void simconnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
            sim_application_name = data.szApplicationName;
            send_mesg_to_log(StringTable.StringAt373());
            send_mesg_to_log(sim_application_name);
        }

        /// <summary>
        /// if simulator is quit, the tracker should also halt to prevent exceptions
        /// </summary>
        void simconnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {
            send_mesg_to_log(StringTable.StringAt374(), Color.Red);
            // disconnect_all also clears simconnect_running, so the probe resumes and auto-connect
            // can reconnect when the simulator comes back.
            disconnect_all();
        }

        /// <summary>
        /// An exception message may replace the response that would have restarted a self-stopping
        /// timer. So with a live connection, the record, plan, capture and autorefresh timers are
        /// started again.
        /// </summary>
        void simconnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
        {
            send_mesg_to_log(StringTable.StringAt375() + data.dwException, Color.Red);
            if ((simconnect != null) && simconnect_running)
            {
                timerForRecord.Start();
                timerForFlightPlan.Start();
                timerForCapture.Start();
                timerForAutorefresh.Start();
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // dispose connections to simconnect
            disconnect_all();
        }

        /// <summary>
        /// Processes one sample of the user aircraft. It updates ground, fuel and sim-clock fields,
        /// detects takeoff and landing, adds travelled distance, queues a record, restarts the
        /// record timer and refreshes the display. Any exception is logged and the record timer is
        /// restarted, so sampling continues; an example is a zero year, month or day that makes the
        /// DateTime constructor throw.
        /// </summary>
        void simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {
            string value;
            FlightDataRecord simstate;
            try
            {
                switch ((RequestId)data.dwRequestID)
                {
                    case RequestId.SimObjectData:
                        simstate = (FlightDataRecord)data.dwData[0];
                        flt_isOnGround = simstate.OnGround;
                        flt_currfuel = simstate.FuelCurrent;
                        // Sim time is the date at midnight plus seconds into the day: 45,000
                        // seconds gives 12:30:00.
                        flt_simTimeUtc = new DateTime(simstate.SimUtcYear, simstate.SimUtcMonth, simstate.SimUtcDay).AddSeconds(simstate.SimUtcSeconds);
                        flt_simTimeLocal = new DateTime(simstate.SimLocalYear, simstate.SimLocalMonth, simstate.SimLocalDay).AddSeconds(simstate.SimLocalSeconds);

                        // take off
                        if (!flt_isFlying && simstate.GroundSpeed > 50)
                        {
                            // Takeoff: ground speed above 50 while not flying. Takeoff time and
                            // fuel are captured, landed fuel and travelled distance reset, and the
                            // flight plan is requested again so the plan in use is picked up.
                            flt_takeOffTime = flt_simTimeUtc;
                            flt_tofuel = simstate.FuelCurrent;
                            flt_lndfuel = 0;
                            flt_isFlying = true;
                            flt_dist_traveled = 0;
                            requestFlightPlan();
                        }

                        // landing
                        if (flt_isFlying && simstate.GroundSpeed < 30)
                        {
                            // Landing: ground speed below 30 while flying. The gap between 30 and
                            // 50 keeps a speed near one threshold from toggling the state each
                            // sample. Landing freezes the fuel figures and marks stats for refresh
                            // on the next flight plan tick.
                            flt_landedTime = flt_simTimeUtc;
                            flt_lndfuel = simstate.FuelCurrent;
                            flt_isFlying = false;
                            SetDistanceFlown();
                            SetFuelValues();
                            flt_refreshStats = true;
                        }

                        flt_crr_pos.Latitude = simstate.Latitude;
                        flt_crr_pos.Longitude = simstate.Longitude;
                        // Distance adds up only while flying, as the straight-line step between
                        // successive samples in meters. Example: samples 0.01° of latitude apart
                        // add about 1,110 m, which SetDistanceFlown shows as 1 nm.
                        if (flt_isFlying)
                        {
                            try
                            {
                                flt_dist_traveled += flt_prv_pos.GetDistanceTo(flt_crr_pos);
                            }
                            catch (Exception)
                            {
                            }
                            SetDistanceFlown();
                            SetFuelValues();
                        }
                        // Coordinates are copied into the existing object, so flt_prv_pos and
                        // flt_crr_pos stay separate instances.
                        flt_prv_pos.Latitude = flt_crr_pos.Latitude;
                        flt_prv_pos.Longitude = flt_crr_pos.Longitude;

                        // The record is queued before the timer restarts, and the display is
                        // updated last.
                        sendFlightDataStart(simstate);
                        timerForRecord.Start();
                        updateFlightDisplay(simstate);
                        break;

                    case RequestId.SystemStateString:
                        value = (string)data.dwData[0];
                        break;

                    case RequestId.SystemStateInteger:
                        value = (string)data.dwData[0];
                        break;

                    default:
                        send_mesg_to_log(StringTable.StringAt372() + data.dwRequestID, Color.Red);
                        break;
                }
            }
            catch (Exception ex)
            {
                send_mesg_to_log(ex.Message, Color.Red);
                timerForRecord.Start();
            }
        }

        /// <summary>
        /// Copies a sample to the flight tab. Altitude, speeds and headings are rounded to whole
        /// numbers, fuel to two decimals, and vertical speed is multiplied by 60 before rounding.
        /// Flight time runs from takeoff to the current sim UTC while flying, and from takeoff to
        /// landing otherwise.
        /// </summary>
        private void updateFlightDisplay(FlightDataRecord simstate)
        {
            txtSimRate.Text = simstate.SimRate.ToString() + StringTable.StringAt376();
            txtAircraftInfo.Text = string.Concat(new string[] { simstate.Airline, StringTable.StringAt377(), simstate.AircraftTailNumber, StringTable.StringAt377(), simstate.FlightNumber, StringTable.StringAt377(), simstate.AircraftModel, StringTable.StringAt377(), simstate.AircraftType });
            txtAircraftTitle.Text = simstate.AircraftTitle;
            txtLatitude.Text = simstate.Latitude.ToString();
            txtLongitude.Text = simstate.Longitude.ToString();
            txtAltitude.Text = Math.Round(simstate.Altitude, 0).ToString();
            txtTrueSpeed.Text = Math.Round(simstate.TrueSpeed, 0).ToString();
            txtIndicatedSpeed.Text = Math.Round(simstate.IndicatedSpeed, 0).ToString();
            txtGroundSpeed.Text = simstate.GroundSpeed.ToString();
            txtHeadingMagnetic.Text = Math.Round(simstate.HeadingMagnetic, 0).ToString();
            txtHeadingTrue.Text = Math.Round(simstate.HeadingTrue, 0).ToString();
            txtOnGround.Text = simstate.OnGround.ToString();
            txtVerticalSpeed.Text = Math.Round(simstate.VerticalSpeed * 60, 0).ToString();
            txtSimTimeUtc.Text = flt_simTimeUtc.ToString(StringTable.StringAt378());
            txtSimTimeLocal.Text = flt_simTimeLocal.ToString();
            txtCurrentFuel.Text = Math.Round(simstate.FuelCurrent, 2).ToString();
            if (flt_isFlying) txtFlightTime.Text = flt_simTimeUtc.Subtract(flt_takeOffTime).ToString(); else txtFlightTime.Text = flt_landedTime.Subtract(flt_takeOffTime).ToString();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            connect_to_simconnect();
        }

        /// <summary>
        /// Connects only when a captain code and key exist; a call while already connected logs a
        /// message and disconnects instead. After creating the connection on this window's handle,
        /// it registers definitions, asks for the plan path and running state, and starts the send
        /// timer. When enabled, it also starts the screenshot and autorefresh timers, with
        /// intervals such as 10 seconds → 10,000 ms and 90 minutes → 5,400,000 ms.
        /// </summary>
        private void connect_to_simconnect()
        {
            if (string.IsNullOrEmpty(captain_lic) || string.IsNullOrEmpty(captain_key))
            {
                MessageBox.Show(StringTable.StringAt379(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (simconnect == null)
            {
                try
                {
                    // Passing this window's handle and WM_USER_SIMCONNECT makes SimConnect post
                    // message 1026 here, which DefWndProc turns into ReceiveMessage calls.
                    simconnect = new SimConnect(StringTable.StringAt290(), this.Handle, WM_USER_SIMCONNECT, null, 0);
                    simconnect_running = true;
                    setControlState(false, true, true);
                    initRegisterSimConnect();
                    // The plan answer drives loadFlightPlan, whose first run starts the record and
                    // send timers and ends the first-load phase.
                    simconnect.RequestSystemState(RequestId.SystemStateString, StringTable.StringAt318());
                    simconnect.RequestSystemState(RequestId.SystemStateInteger, StringTable.StringAt321());
                    // Before the first plan load, sampling is left to loadFlightPlan. On
                    // reconnects firstonload is already false, so one sample is requested at once
                    // to restart the record cycle.
                    if (!firstonload) simconnect.RequestDataOnSimObjectType(RequestId.SimObjectData, DataDefinitionId.FlightData, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
                    if (flt_hasScreenshot)
                    {
                        timerForScreenshot.Start();
                        timerForCapture.Interval = flt_screenShotFrequency * 1000;
                        timerForCapture.Start();
                    }
                    if (flt_hasAutorefresh)
                    {
                        timerForAutorefresh.Interval = flt_autorefreshFrequency * 60 * 1000;
                        timerForAutorefresh.Start();
                    }
                    timerForSendData.Start();
                }
                catch (COMException)
                {
                    // The constructor throws a COMException when no simulator accepts the
                    // connection. simconnect then stays null, so the next click or auto-connect
                    // tick can try again.
                    send_mesg_to_log(StringTable.StringAt380(), Color.Red);
                }
            }
            else
            {
                send_mesg_to_log(StringTable.StringAt381(), Color.Red);
                disconnect_all();
            }
        }

        /// <summary>
        /// Besides disconnecting, turns auto-connect off for this session by clearing the flag and
        /// the top checkbox. The stored option stays as it was, because only the options checkbox
        /// saves it.
        /// </summary>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            disconnect_all();
            setControlState(true, false, false);
            flt_autoConnect = false;
            chkAutoConnectTop.Checked = flt_autoConnect;
        }

        /// <summary>
        /// send message to log with color; trims the log once it passes 200k
        /// </summary>
        private void send_mesg_to_log(string txtMsg, Color color)
        {
            // Exceptions are swallowed, so writing to the log never interrupts the caller.
            try
            {
                // clear rtb status if length has reached 200k
                if (txtLog.TextLength > log_max_length)
                {
                    // Example: at 205,000 characters the first 200 are deleted. The text is then
                    // deleted through the first character of the first occurrence of StringAt382,
                    // the string written ahead of every entry. If it isn't found, IndexOf returns
                    // -1 and the second deletion removes nothing. ReadOnly is lifted only for
                    // these edits.
                    txtLog.ReadOnly = false;
                    txtLog.SelectionStart = 0;
                    txtLog.SelectionLength = txtLog.TextLength - log_max_length;
                    txtLog.SelectedText = StringTable.StringAt22();
                    //
                    txtLog.SelectionStart = 0;
                    txtLog.SelectionLength = txtLog.Text.IndexOf(StringTable.StringAt382(), 0) + 1;
                    txtLog.SelectedText = StringTable.StringAt22();
                    //
                    txtLog.ReadOnly = true;
                }
                // do the actual appending to the status
                send_mesg_to_log(color, StringTable.StringAt382() + System.DateTime.Now.ToString() + StringTable.StringAt383() + txtMsg);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// send message to log in black
        /// </summary>
        private void send_mesg_to_log(string txtMsg)
        {
            send_mesg_to_log(txtMsg, Color.Black);
        }

        /// <summary>
        /// color logging
        /// </summary>
        private void send_mesg_to_log(Color cColor, string txtMessage)
        {
            // Appends the text, selects exactly the appended range to colour it, then collapses
            // the selection at the end and scrolls so the newest entry is visible.
            int start_len = txtLog.TextLength;
            txtLog.AppendText(txtMessage);

            int end_len = txtLog.TextLength;
            txtLog.Select(start_len, end_len - start_len);
            txtLog.SelectionColor = cColor;
            txtLog.SelectionLength = 0;
            txtLog.SelectionStart = txtLog.Text.Length;
            txtLog.ScrollToCaret();
        }

        /// <summary>
        /// save the log to disk for future reference
        /// </summary>
        private void saveDebugLog()
        {
            // Writes the whole log as RTF next to the executable, replacing the previous file.
            // Failures are ignored.
            try
            {
                // save to application's paths
                string debugLogPath = Path.GetDirectoryName(Application.ExecutablePath) + StringTable.StringAt384();
                txtLog.SaveFile(debugLogPath, RichTextBoxStreamType.RichText);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// load the flightplan reported by the simulator
        /// </summary>
        private void loadFlightPlan(string mypath)
        {
            // Loads the plan at mypath, reloading only when needed, and updates the route,
            // distances and the waypoint texts sent to the server. The finally block makes the
            // first call, whatever its outcome, the one that starts recording.
            string simbaseFile;
            bool active;
            string currFilename;
            FileInfo fInfo;
            bool chg_pln;
            XmlSerializer mySerializer;
            SimBaseDocument myObject;
            GeoCoordinate previous;
            GeoCoordinate current;
            string pln;
            string pln_points;
            double pln_dist;
            try
            {
                try
                {
                    simbaseFile = mypath;
                    active = false;

                    // If the reported file doesn't exist and a flight plan folder is set, the same
                    // file name is looked up in that folder. mypath itself is still what pln_name
                    // stores.
                    if (!File.Exists(simbaseFile) && !string.IsNullOrEmpty(flightplan_path))
                    {
                        currFilename = Path.GetFileName(simbaseFile);
                        simbaseFile = flightplan_path + StringTable.StringAt385() + currFilename;
                    }

                    fInfo = null;
                    if (File.Exists(simbaseFile))
                    {
                        fInfo = new FileInfo(simbaseFile);
                        // A plan whose upper-cased name equals StringAt386, met while flying or on
                        // the first load, is marked active. Its departure, destination and direct
                        // distance are still taken, but planned distance, waypoint texts, memo and
                        // pln_name keep their previous values. Because pln_name isn't set for it,
                        // such a plan is re-read on every call.
                        if (fInfo.Name.ToUpper().Equals(StringTable.StringAt386()))
                        {
                            if (flt_isFlying || firstonload)
                            {
                                send_mesg_to_log(StringTable.StringAt387(), Color.Orange);
                                active = true;
                            }
                        }
                    }

                    //
                    // see if the flightplan has been modified.
                    //
                    chg_pln = false;
                    // Change detection: no file now and before means unchanged. Two files differ
                    // if their paths or last write times differ. A file appearing or disappearing
                    // counts as a change.
                    if ((pln_fileinfo == null) && (fInfo == null))
                    {
                        chg_pln = false;
                    }
                    else if ((pln_fileinfo != null) && (fInfo != null))
                    {
                        if ((pln_fileinfo.FullName != fInfo.FullName) || (pln_fileinfo.LastWriteTime != fInfo.LastWriteTime)) chg_pln = true; else chg_pln = false;
                    }
                    else
                    {
                        chg_pln = true;
                    }

                    pln_fileinfo = fInfo;
                    // Reloads unless all three hold: the same path as the stored plan, not the
                    // first load, and no change. A 10-second poll that returns the same unchanged
                    // path only logs StringAt394.
                    if (!(mypath.Equals(pln_name) && !firstonload && !chg_pln))
                    {
                        send_mesg_to_log(StringTable.StringAt388(), Color.Blue);

                        // An empty path clears the plan: distances go to zero, coordinates to
                        // null, and route, waypoint texts and memo are reset.
                        if (string.IsNullOrEmpty(mypath))
                        {
                            flt_dist_planned = 0;
                            flt_d_pos = null;
                            flt_a_pos = null;
                            flt_dist_direct = 0;
                            flight_origin = StringTable.StringAt110();
                            flight_destination = StringTable.StringAt110();
                            txtRoute.Text = StringTable.StringAt110();
                            pln_waypoints = StringTable.StringAt22();
                            pln_ltln = StringTable.StringAt22();
                            txtMemo.Text = StringTable.StringAt110();
                        }
                        else
                        {
                            if (!File.Exists(simbaseFile))
                            {
                                send_mesg_to_log(StringTable.StringAt389(), Color.Red);
                            }
                            else
                            {
                                // The serializer reads through an XmlReader that ignores DTDs and
                                // has no resolver, so no external resources are fetched.
                                // FileShare.ReadWrite lets the file open while another process
                                // still has it open for writing.
                                mySerializer = new XmlSerializer(typeof(SimBaseDocument));
                                XmlReaderSettings readerSettings = new XmlReaderSettings();
                                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                                readerSettings.XmlResolver = null;
                                using (FileStream planStream = new FileStream(simbaseFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                                using (XmlReader planReader = XmlReader.Create(planStream, readerSettings))
                                {
                                    myObject = mySerializer.Deserialize(planReader) as SimBaseDocument;
                                }

                                if (myObject != null)
                                {
                                    flt_d_pos = pointToGeo(myObject.FlightPlanFlightPlan.DepartureLLA);
                                    flt_a_pos = pointToGeo(myObject.FlightPlanFlightPlan.DestinationLLA);
                                    // Direct distance is GetDistanceTo in meters, converted and
                                    // rounded: 370,400 m gives 200 nm. If either coordinate failed
                                    // to parse it has no values, GetDistanceTo throws, and the
                                    // outer catch logs the error and skips the rest.
                                    flt_dist_direct = Math.Round(flt_a_pos.GetDistanceTo(flt_d_pos) * m_to_nm, 0);
                                    previous = flt_d_pos;
                                    flight_origin = myObject.FlightPlanFlightPlan.DepartureID;
                                    flight_destination = myObject.FlightPlanFlightPlan.DestinationID;
                                    txtRoute.Text = myObject.FlightPlanFlightPlan.DepartureID + StringTable.StringAt390() + myObject.FlightPlanFlightPlan.DestinationID;
                                    // 
                                    pln = StringTable.StringAt22();
                                    // The coordinate text starts with the departure pair, and each
                                    // waypoint appends its own pair, so the server gets a polyline
                                    // from departure through the waypoints.
                                    pln_points = Math.Round(previous.Latitude, 5).ToString(StringTable.StringAt391()) + StringTable.StringAt392() + Math.Round(previous.Longitude, 5).ToString(StringTable.StringAt391());
                                    pln_dist = 0;

                                    foreach (SimBaseDocumentFlightPlanFlightPlanATCWaypoint atc in myObject.FlightPlanFlightPlan.ATCWaypoint)
                                    {
                                        pln = pln + atc.id + StringTable.StringAt377();
                                        // Items[1] of each waypoint is parsed as its position. The
                                        // planned distance sums the steps from departure through
                                        // the waypoints in order, and the destination coordinate
                                        // adds nothing unless it appears as a waypoint. A waypoint
                                        // equal to the previous one at five decimals adds no pair
                                        // to the text.
                                        current = pointToGeo(atc.Items[1].ToString());
                                        pln_dist = pln_dist + previous.GetDistanceTo(current);

                                        if (!(Math.Round(previous.Latitude, 5) == Math.Round(current.Latitude, 5) && Math.Round(previous.Longitude, 5) == Math.Round(current.Longitude, 5)))
                                        {
                                            pln_points = string.Concat(new string[] { pln_points, StringTable.StringAt393(), Math.Round(current.Latitude, 5).ToString(StringTable.StringAt391()), StringTable.StringAt392(), Math.Round(current.Longitude, 5).ToString(StringTable.StringAt391()) });
                                        }
                                        previous = current;
                                    }

                                    // Example: waypoint steps totalling 463,000 m round to 250 nm.
                                    pln_dist = Math.Round(pln_dist * m_to_nm, 0);

                                    if (!active)
                                    {
                                        flt_dist_planned = pln_dist;
                                        pln_waypoints = pln;
                                        pln_ltln = pln_points;
                                        txtMemo.Text = pln;
                                        pln_name = mypath;
                                        flt_planLoaded = true;
                                    }
                                }
                            }
                        }

                        // Every reload restarts travelled distance at zero. On the first load,
                        // loadFlightPlanFromServer then restores it from the server's last record.
                        flt_dist_traveled = 0;
                        SetDistanceFlown();
                        if (firstonload) loadFlightPlanFromServer();
                    }
                    else
                    {
                        send_mesg_to_log(StringTable.StringAt394(), Color.Orange);
                    }
                }
                catch (Exception ex)
                {
                    send_mesg_to_log(ex.Message, Color.Red);
                }
            }
            finally
            {
                // The first call starts recording and sending and ends the first-load phase; later
                // calls leave those timers alone.
                if (firstonload)
                {
                    timerForRecord.Start();
                    timerForSendData.Start();
                    firstonload = false;
                }
            }
        }

        /// <summary>
        /// Shows distances in whole nautical miles. Planned and direct are already in nm, and
        /// travelled is converted from meters. Example: planned 250 and travelled 100,000 m give
        /// flown 54 and remaining 196. Distance to destination is computed live from the current
        /// position and is not shown during the first load.
        /// </summary>
        private void SetDistanceFlown()
        {
            txtDistanceDirect.Text = flt_dist_direct.ToString();
            txtDistancePlanned.Text = flt_dist_planned.ToString();
            txtDistanceFlown.Text = Math.Round(flt_dist_traveled * m_to_nm, 0).ToString();
            txtDistanceRemaining.Text = Math.Round(flt_dist_planned - flt_dist_traveled * m_to_nm, 0).ToString();
            if (flt_a_pos != null && flt_crr_pos != null && !firstonload) txtDistanceToDestination.Text = Math.Round(flt_crr_pos.GetDistanceTo(flt_a_pos) * m_to_nm, 0).ToString();
        }

        /// <summary>
        /// While flying, fuel used is takeoff fuel minus current fuel; after landing it is takeoff
        /// minus landed fuel, so the figure stops changing at touchdown. Example: 5,000 at takeoff
        /// and 3,800 now gives 1,200.
        /// </summary>
        private void SetFuelValues()
        {
            txtLandedFuel.Text = Math.Round(flt_lndfuel, 0).ToString();
            txtTakeOffFuel.Text = Math.Round(flt_tofuel, 0).ToString();
            if (flt_isFlying) txtFuelUsed.Text = Math.Round(flt_tofuel - flt_currfuel, 0).ToString(); else txtFuelUsed.Text = Math.Round(flt_tofuel - flt_lndfuel, 0).ToString();
        }

        /// <summary>
        /// Returns the meters between two coordinate strings, or 0 when any parsed coordinate is
        /// exactly zero. A point pointToGeo couldn't read has NaN coordinates, which pass the zero
        /// test but make GetDistanceTo throw, so the catch returns 0 for those as well.
        /// </summary>
        private double GetDistance(string from, string to)
        {
            try
            {
                GeoCoordinate fromPos = pointToGeo(from);
                GeoCoordinate toPos = pointToGeo(to);
                if (fromPos.Latitude != 0 && fromPos.Longitude != 0 && toPos.Latitude != 0 && toPos.Longitude != 0) return fromPos.GetDistanceTo(toPos);
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Replaces matches of the StringAt395 pattern with StringAt377, splits on commas, and
        /// parses the first two parts as latitude and longitude. Fewer than two parts, or values
        /// outside ±90 and ±180 that make the GeoCoordinate constructor throw, give a GeoCoordinate
        /// with NaN latitude and longitude.
        /// </summary>
        private GeoCoordinate pointToGeo(string point)
        {
            try
            {
                double lat = 0;
                double lon = 0;
                string cleaned = Regex.Replace(point, StringTable.StringAt395(), StringTable.StringAt377());
                string[] parts = cleaned.Split(new char[] { ',' });
                if (parts.Length >= 2)
                {
                    lat = parseCoordinate(parts[0]);
                    lon = parseCoordinate(parts[1]);
                    return new GeoCoordinate(lat, lon);
                }
                return new GeoCoordinate();
            }
            catch (Exception)
            {
                return new GeoCoordinate();
            }
        }

        /// <summary>
        /// Splits on StringAt377, dropping empty parts, and needs degrees, minutes and seconds.
        /// Whatever matches StringAt396 is stripped from the degrees part first. Example: 40, 30
        /// and 36 give 40 + 30/60 + 36/3600 = 40.51, negated when the first part starts with
        /// StringAt397 or StringAt398. Fewer than three parts, or an unparsable number, returns 0.
        /// </summary>
        private double parseCoordinate(string value)
        {
            try
            {
                double result = 0;
                string[] parts = value.Split(new string[] { StringTable.StringAt377() }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 3)
                {
                    string degrees = Regex.Replace(parts[0], StringTable.StringAt396(), string.Empty);
                    result = Convert.ToDouble(degrees) + Convert.ToDouble(parts[1]) / 60 + Convert.ToDouble(parts[2]) / 3600;
                    if (parts[0].StartsWith(StringTable.StringAt397()) || parts[0].StartsWith(StringTable.StringAt398())) result = -1 * result;
                }
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Haversine formula on inputs in degrees. Multiplying by π/180 converts to radians, a is
        /// the haversine term, and 7912 × atan2(√a, √(1−a)) is then scaled by 0.86898. Example: (0,
        /// 0) to (0, 1) gives a ≈ 7.615e-5, atan2 ≈ 0.0087266, × 7912 ≈ 69.05, × 0.86898 ≈ 60.0.
        /// </summary>
        public double CalculateGreatCircleDistance(double lat1, double lon1, double lat2, double lon2)
        {
            try
            {
                double rlat1 = lat1 * 0.017453292519943295;
                double rlon1 = lon1 * 0.017453292519943295;
                double rlat2 = lat2 * 0.017453292519943295;
                double rlon2 = lon2 * 0.017453292519943295;
                double dlon = rlon2 - rlon1;
                double dlat = rlat2 - rlat1;
                double a = Math.Pow(Math.Sin(dlat / 2), 2) + Math.Cos(rlat1) * Math.Cos(rlat2) * Math.Pow(Math.Sin(dlon / 2), 2);
                double miles = 7912 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
                return miles * 0.86898;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void btnSaveFlight_Click(object sender, EventArgs e)
        {
            SaveFlight(false);
        }

        /// <summary>
        /// With checkAltitude, saves only when the displayed altitude parses as an integer of 8000
        /// or more. An empty or non-integer box throws into the catch and nothing is saved. The
        /// name formats the current local time with StringAt399 and is passed as all three name
        /// arguments.
        /// </summary>
        private void SaveFlight(bool checkAltitude)
        {
            try
            {
                string flightName;
                if (checkAltitude)
                {
                    if (!(Convert.ToInt32(txtAltitude.Text) >= 8000)) return;
                }
                if (simconnect != null)
                {
                    flightName = string.Format(StringTable.StringAt399(), DateTime.Now);
                    simconnect.FlightSave(flightName, flightName, flightName, 0);
                    send_mesg_to_log(StringTable.StringAt400() + flightName, Color.Black);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Synchronously fetches the captain's last flight record and restores takeoff and landing
        /// times, flying state and fuel from it. DistanceFlown arrives in nautical miles and is
        /// divided by m_to_nm to get meters: 54 nm gives about 100,007 m. Plan texts and planned
        /// distance are taken only where the local plan left them empty or zero. Any failure leaves
        /// local state unchanged.
        /// </summary>
        private void loadFlightPlanFromServer()
        {
            try
            {
                FlightTracker.TrackerWs.FlightData flight = trackerWS.GetFlightData(captain_id, false);
                if (flight != null)
                {
                    if (flight.TakeOffTimeUTC.HasValue) flt_takeOffTime = flight.TakeOffTimeUTC.Value;
                    if (flight.LandedTimeUTC.HasValue) flt_landedTime = flight.LandedTimeUTC.Value;
                    flt_isFlying = flight.IsFlying;
                    if (flight.DistanceFlown.HasValue) flt_dist_traveled = flight.DistanceFlown.Value / m_to_nm;
                    if (flight.TakeOffFuel.HasValue) flt_tofuel = flight.TakeOffFuel.Value;
                    if (flight.LandedFuel.HasValue) flt_lndfuel = flight.LandedFuel.Value;
                    // Seeding the previous position means the first airborne sample after a
                    // restart adds the gap from the server's last position.
                    flt_prv_pos = new GeoCoordinate(flight.Latitude, flight.Longitude);
                    if (string.IsNullOrEmpty(pln_waypoints)) pln_waypoints = flight.FlightPlan;
                    if (string.IsNullOrEmpty(pln_ltln)) pln_ltln = flight.FlightPlanLL;
                    if (flt_dist_planned == 0 && flight.DistancePlan.HasValue) flt_dist_planned = flight.DistancePlan.Value;
                    txtMemo.Text = pln_waypoints;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one FlightData record from the sample and the tracked state and queues it through
        /// addFlightData; nothing is sent here. Distances go out in nautical miles, flight time as
        /// a TimeSpan string, and the secret key encrypted with the captain code.
        /// </summary>
        private void sendFlightDataStart(FlightDataRecord simstate)
        {
            FlightTracker.TrackerWs.FlightData mydata;
            try
            {
                mydata = new FlightTracker.TrackerWs.FlightData();
                mydata.CaptainID = captain_id;
                mydata.SecretKey = SecurityHelper.Encrypt(captain_key, captain_lic);
                mydata.AircraftTitle = simstate.AircraftTitle;
                mydata.AircraftType = simstate.AircraftType;
                mydata.AircraftModel = simstate.AircraftModel;
                mydata.AircraftTailNumber = simstate.AircraftTailNumber;
                mydata.Airline = simstate.Airline;
                mydata.FlightNumber = simstate.FlightNumber;
                mydata.Latitude = simstate.Latitude;
                mydata.Longitude = simstate.Longitude;
                mydata.Altitude = simstate.Altitude;
                mydata.IndicatedAltitude = simstate.IndicatedAltitude;
                mydata.Elevation = simstate.Elevation;
                mydata.Pitch = simstate.Pitch;
                mydata.Bank = simstate.Bank;
                mydata.HeadingGPS = simstate.HeadingGps;
                mydata.HeadingMAG = simstate.HeadingMagnetic;
                mydata.HeadingTrue = simstate.HeadingTrue;
                mydata.SpeedGround = simstate.GroundSpeed;
                mydata.SpeedIndicated = simstate.IndicatedSpeed;
                mydata.SpeedTrue = simstate.TrueSpeed;
                mydata.SpeedVertical = simstate.VerticalSpeed;
                mydata.SimTimeUTC = new System.DateTime(simstate.SimUtcYear, simstate.SimUtcMonth, simstate.SimUtcDay).AddSeconds(simstate.SimUtcSeconds);
                mydata.SimTimeLocal = new System.DateTime(simstate.SimLocalYear, simstate.SimLocalMonth, simstate.SimLocalDay).AddSeconds(simstate.SimLocalSeconds);
                mydata.RealTimeLocal = System.DateTime.Now;
                mydata.TakeOffTimeUTC = flt_takeOffTime;
                mydata.LandedTimeUTC = flt_landedTime;
                mydata.OnGround = simstate.OnGround;
                mydata.SimRate = simstate.SimRate;
                mydata.DistanceDirect = flt_dist_direct;
                // Without a destination coordinate DistanceToDestination stays null. The lifted
                // comparisons below are then false, so the alert neither arms nor fires.
                if (flt_a_pos != null && flt_crr_pos != null) mydata.DistanceToDestination = Math.Round(flt_crr_pos.GetDistanceTo(flt_a_pos) * m_to_nm, 0);
                mydata.DistancePlan = flt_dist_planned;
                mydata.DistanceFlown = flt_dist_traveled * m_to_nm;
                mydata.DistanceRemaining = Math.Round(flt_dist_planned - flt_dist_traveled * m_to_nm, 0);
                mydata.DepartureAirportID = flight_origin;
                mydata.DestinationAirportID = flight_destination;

                if (flt_d_pos != null)
                {
                    mydata.DeptAirportLatitude = flt_d_pos.Latitude;
                    mydata.DeptAirportLongitude = flt_d_pos.Longitude;
                }

                if (flt_a_pos != null)
                {
                    mydata.DestAirportLatitude = flt_a_pos.Latitude;
                    mydata.DestAirportLongitude = flt_a_pos.Longitude;
                }

                mydata.FlightPlan = pln_waypoints;
                mydata.FlightPlanLL = pln_ltln;

                if (flt_isFlying) mydata.FlightTime = flt_simTimeUtc.Subtract(flt_takeOffTime).ToString(); else mydata.FlightTime = flt_landedTime.Subtract(flt_takeOffTime).ToString();

                mydata.CurrentFuel = simstate.FuelCurrent;
                mydata.TakeOffFuel = flt_tofuel;
                mydata.LandedFuel = flt_lndfuel;

                if (flt_isFlying) mydata.FuelUsed = Math.Round(flt_tofuel - flt_currfuel, 0); else mydata.FuelUsed = Math.Round(flt_tofuel - flt_lndfuel, 0);

                mydata.IsFlying = flt_isFlying;
                mydata.HasScreenshot = flt_hasScreenshot;
                mydata.IsCrashed = flt_isSimCrashed;
                flt_isSimCrashed = false;

                mydata.Version = m_Version.ToString();

                // arm the alert once the aircraft is airborne beyond the alert distance
                if (mydata.DistanceToDestination > flt_alertDistance && !mydata.OnGround) flt_distanceAlertArmed = true;

                // Fires when the rounded distance falls in the band from 5 below the threshold up
                // to the threshold while airborne. Example with 100: arming happens at 101 or
                // more, and firing at any value from 95 to 100.
                if (flt_distanceAlertArmed && flt_distanceAlert
                    && mydata.DistanceToDestination.HasValue
                    && mydata.DistanceToDestination != 0
                    && !mydata.OnGround
                    && mydata.DistanceToDestination <= flt_alertDistance
                    && mydata.DistanceToDestination >= flt_alertDistance - 5)
                {
                    // Transmits the client event mapped to ClientEventId.Secondary, and disarms
                    // the latch so the alert fires once per arming.
                    triggerDistanceAlert();
                    flt_distanceAlertArmed = false;
                }

                mydata.FlightLevelStr = sim_application_name;
                addFlightData(mydata);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) send_mesg_to_log(StringTable.StringAt314() + ex.InnerException.Message, Color.Red);
                else send_mesg_to_log(StringTable.StringAt314() + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Appends under the lock, and past m_MaxBatchSize drops the oldest record. Example: the
        /// queue holds 3000 with 10 in flight. The next record evicts the head, which was part of
        /// that batch, so m_SentBatchSize becomes 9 and the completion handler removes only the 9
        /// sent records still queued.
        /// </summary>
        private void addFlightData(FlightTracker.TrackerWs.FlightData data)
        {
            lock (_flight_list_lock)
            {
                m_FlightDataList.Add(data);
                if (m_FlightDataList.Count > m_MaxBatchSize)
                {
                    m_FlightDataList.RemoveAt(0);
                    // the dropped head was part of a batch in flight
                    if (m_SentBatchSize > 0) m_SentBatchSize--;
                }
            }
        }

        /// <summary>
        /// RemoveRange throws if fewer than limit records remain. addFlightData prevents that by
        /// shrinking m_SentBatchSize whenever it evicts a record.
        /// </summary>
        private void removeFlightData(int limit)
        {
            lock (_flight_list_lock)
            {
                m_FlightDataList.RemoveRange(0, limit);
            }
        }

        /// <summary>
        /// send the next batch of flight data; the send timer is restarted by the completion callback
        /// </summary>
        private void sendUpdate()
        {
            // Takes up to m_SendBatchSize records from the front, or all of them if fewer, and
            // sends a copy of that range asynchronously. m_SentBatchSize records the count, so the
            // completion handler removes exactly those records. When nothing is queued, or
            // starting the call throws, the timer restarts here; otherwise
            // onSendFlightDataListCompleted restarts it.
            timerForSendData.Stop();
            bool reEnableTimer = true;
            try
            {
                m_SentBatchSize = m_FlightDataList.Count;
                if (m_SentBatchSize > m_SendBatchSize) m_SentBatchSize = m_SendBatchSize;
                if (m_SentBatchSize > 0)
                {
                    trackerWS.SendFlightDataListAsync(m_FlightDataList.GetRange(0, m_SentBatchSize).ToArray());
                    reEnableTimer = false;
                }
            }
            catch (EndpointNotFoundException)
            {
                send_mesg_to_log(StringTable.StringAt310(), Color.Red);
            }
            catch (FaultException)
            {
                send_mesg_to_log(StringTable.StringAt311(), Color.Red);
            }
            catch (CommunicationException)
            {
                send_mesg_to_log(StringTable.StringAt312(), Color.Red);
            }
            catch (TimeoutException)
            {
                send_mesg_to_log(StringTable.StringAt313(), Color.Red);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) send_mesg_to_log(StringTable.StringAt314() + ex.InnerException.Message, Color.Red);
                else send_mesg_to_log(StringTable.StringAt314() + ex.Message, Color.Red);
            }
            if (reEnableTimer) timerForSendData.Start();
        }

        /// <summary>
        /// Reads the captain section into fields and profile boxes, decrypting the stored password
        /// with the captain code. The photo is copied into memory because Image.FromStream needs
        /// its stream for the image's lifetime. This closes the file so btnPhoto_Click can
        /// overwrite it, and gives each picture box its own stream. A failure, such as a
        /// non-numeric id, stops reading at that point.
        /// </summary>
        private void loadIni()
        {
            try
            {
                IniFile myIni = new IniFile();
                string photo_path;
                if (!string.IsNullOrEmpty(myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt401())))
                    captain_id = Convert.ToInt32(myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt401()));
                // An absent code or key leaves these empty. That blocks connecting and, with no
                // key, sends initControls into create mode.
                captain_lic = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt402());
                captain_key = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt403());
                captain_reg = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt404());
                txtCaptainFirstName.Text = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt405());
                txtCaptainLastName.Text = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt406());
                txtCaptainEmailAddress.Text = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt407());
                txtTrackTitle.Text = myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt408());
                txtCaptainPassword.Text = SecurityHelper.Decrypt(myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt409()), captain_lic);
                txtDisplayNameTop.Text = txtTrackTitle.Text;
                txtCaptainCode.Text = captain_lic;
                photo_path = Path.GetDirectoryName(Application.ExecutablePath) + StringTable.StringAt410();
                if (File.Exists(photo_path))
                {
                    using (FileStream fileStream = new FileStream(photo_path, FileMode.Open, FileAccess.Read))
                    {
                        MemoryStream photoStream = new MemoryStream();
                        fileStream.CopyTo(photoStream);
                        photoStream.Seek(0, SeekOrigin.Begin);
                        picLogo1.Image = Image.FromStream(photoStream);
                        picLogo2.Image = Image.FromStream(new MemoryStream(photoStream.ToArray()));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds both clients for the chosen address. The unchecked state uses custom_srvr_path;
        /// if that is null, initiate_send_srvr's catch keeps the current clients.
        /// </summary>
        private void chkDefaultServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefaultServer.Checked)
            {
                initiate_send_srvr(default_srvr_path);
            }
            else
            {
                initiate_send_srvr(custom_srvr_path);
            }
        }

        /// <summary>
        /// Crops the chosen image to fit the picture box, shows it, and saves it as JPEG beside the
        /// executable, the file loadIni reads. The second box gets its own crop, and the using
        /// block disposes the source image after both crops.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonPictures);
                ofd.Filter = StringTable.StringAt411();
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    using (Image img = Image.FromFile(ofd.FileName))
                    {
                        Rectangle ImageRect = ImageHelper.GetCropRectangle(img, picLogo1.ClientRectangle);
                        picLogo1.Image = ImageHelper.CropImage(img, ImageRect);
                        picLogo1.Image.Save(Path.GetDirectoryName(Application.ExecutablePath) + StringTable.StringAt410(), System.Drawing.Imaging.ImageFormat.Jpeg);
                        picLogo2.Image = ImageHelper.CropImage(img, ImageRect);
                    }
                }
            }
            catch (Exception p)
            {
                MessageBox.Show(StringTable.StringAt314() + p.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes through the shared ini instance, and LoadSetting reads back through the same
        /// instance.
        /// </summary>
        public void SaveSetting(string Section, string Key, string Value)
        {
            ini.TryWriteValue(Section, Key, Value);
        }

        public string LoadSetting(string Section, string Key)
        {
            return ini.ReadString(Section, Key);
        }

        /// <summary>
        /// Registration here takes its mode from the re-register checkbox, whereas btnSave_Click
        /// always clears it.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            flt_reRegister = chkReRegister.Checked;
            registerCaptain();
        }

        private void chkScreenshotsTop_CheckedChanged(object sender, EventArgs e)
        {
            setScreenshotEnabled(chkScreenshotsTop.Checked);
        }

        /// <summary>
        /// Enabling starts the upload and capture timers only with a live connection; otherwise
        /// connect_to_simconnect starts them later. Disabling always stops both.
        /// </summary>
        private void setScreenshotEnabled(bool enabled)
        {
            if (enabled)
            {
                flt_hasScreenshot = true;
                if (simconnect != null)
                {
                    timerForScreenshot.Start();
                    timerForCapture.Start();
                }
            }
            else
            {
                timerForScreenshot.Stop();
                timerForCapture.Stop();
                flt_hasScreenshot = false;
            }
        }

        #region sendscreen and sim comm
        /// <summary>
        /// Sends ClientEventId.Secondary to the user aircraft. GROUPID_IS_PRIORITY makes the group
        /// argument a priority, here Standard. Failures, including a null simconnect, are ignored.
        /// </summary>
        private void triggerDistanceAlert()
        {
            try
            {
                simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, ClientEventId.Secondary, 0, GroupPriority.Standard, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                send_mesg_to_log(StringTable.StringAt412(), Color.Black);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same call pattern with ClientEventId.SecondaryAlternate.
        /// </summary>
        private void triggerSecondaryAlternate()
        {
            try
            {
                simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, ClientEventId.SecondaryAlternate, 0, GroupPriority.Standard, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                send_mesg_to_log(StringTable.StringAt413(), Color.Black);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same call pattern with ClientEventId.Primary; onTimerForCaptureTick calls it.
        /// </summary>
        private void triggerScreenshot()
        {
            try
            {
                simconnect.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, ClientEventId.Primary, 0, GroupPriority.Standard, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
                send_mesg_to_log(StringTable.StringAt414(), Color.Black);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the configured folder, or a My Pictures subfolder when none is set. The four
        /// patterns StringAt416 to StringAt419 are tried in order, taking the newest match of the
        /// first one that finds a file. The file is uploaded only if created after the last upload,
        /// and deleted if under a minute old. A missing folder makes GetFiles throw into the catch.
        /// </summary>
        private void sendScreenShot()
        {
            try
            {
                flt_sendScreenshot = true;

                string myPictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + StringTable.StringAt415();
                if (!string.IsNullOrEmpty(screenshot_path)) myPictures = screenshot_path;

                DirectoryInfo di = new DirectoryInfo(myPictures);

                FileInfo mylatest = di.GetFiles(StringTable.StringAt416())
                 .OrderByDescending(f => f.CreationTime)
                 .FirstOrDefault();

                if (mylatest == null)
                {
                    mylatest = di.GetFiles(StringTable.StringAt417())
                     .OrderByDescending(f => f.CreationTime)
                     .FirstOrDefault();
                }

                if (mylatest == null)
                {
                    mylatest = di.GetFiles(StringTable.StringAt418())
                     .OrderByDescending(f => f.CreationTime)
                     .FirstOrDefault();
                }

                if (mylatest == null)
                {
                    mylatest = di.GetFiles(StringTable.StringAt419())
                     .OrderByDescending(f => f.CreationTime)
                     .FirstOrDefault();
                }

                if (mylatest != null)
                {
                    if (mylatest.CreationTime > flt_lastScreenshotTime)
                    {
                        // The image is disposed right after its bytes are taken and before
                        // File.Delete, because Image.FromFile keeps the file locked until
                        // disposal.
                        Image image = Image.FromFile(mylatest.FullName);
                        PhotoData photo = new PhotoData();
                        photo.CaptainID = captain_id;
                        photo.SecretKey = SecurityHelper.Encrypt(captain_key, captain_lic);
                        photo.Photo = SecurityHelper.ImageToBytes(image);

                        trackerStatWS.SendScreenshotAsync(photo);
                        image.Dispose();
                        flt_lastScreenshotTime = mylatest.CreationTime;
                    }

                    // Deletion depends only on age. A file under 60 seconds old is deleted even
                    // when it wasn't newer than the last upload, and older files stay in the
                    // folder.
                    if (mylatest.CreationTime > System.DateTime.Now.AddSeconds(-60))
                    {
                        try
                        {
                            File.Delete(mylatest.FullName);
                        }
                        catch (Exception)
                        {
                            // the file may still be in use and cannot be deleted
                        }
                    }

                    flt_sendScreenshot = false;
                }
                else
                {
                    flt_sendScreenshot = false;
                }
            }
            catch (Exception)
            {
                flt_sendScreenshot = false;
            }
        }
        #endregion

        /// <summary>
        /// Pushes the loaded settings into the options and top controls, then picks the profile
        /// state. A stored id and key show an existing captain read-only in idle mode; otherwise
        /// the Captain tab opens in create mode with the code box focused. Assigning Checked and
        /// Value raises the change handlers, which save those settings again and set timer
        /// intervals.
        /// </summary>
        private void initControls()
        {
            txtScreenshotFolder.Text = screenshot_path;
            txtFlightPlanFolder.Text = flightplan_path;
            chkScreenshots.Checked = flt_hasScreenshot;
            chkScreenshotsTop.Checked = flt_hasScreenshot;
            chkAutorefresh.Checked = flt_hasAutorefresh;
            chkAutoConnect.Checked = flt_autoConnect;
            chkAutoConnectTop.Checked = flt_autoConnect;
            chkDistanceAlert.Checked = flt_distanceAlert;
            txtAlertDistance.Enabled = flt_distanceAlert;
            txtAlertDistance.Text = flt_alertDistance.ToString();
            trkScreenshotFrequency.Value = flt_screenShotFrequency;
            txtScreenshotFrequency.Text = trkScreenshotFrequency.Value.ToString() + StringTable.StringAt420();
            trkAutorefreshFrequency.Value = flt_autorefreshFrequency;
            txtAutorefreshFrequency.Text = trkAutorefreshFrequency.Value.ToString() + StringTable.StringAt421();
            if (captain_id != 0 && !string.IsNullOrEmpty(captain_key))
            {
                profile_mode = ProfileMode.Idle;
                is_new_captain = false;
                txtCaptainCode.ReadOnly = true;
                setProfileReadOnly(true);
                setProfileMode();
            }
            else
            {
                is_new_captain = true;
                profile_mode = ProfileMode.Create;
                tabControl.SelectTab(tabCaptain);
                btnCancel.Visible = false;
                btnChangePassword.Visible = false;
                btnEdit.Visible = false;
                btnPhoto.Visible = true;
                btnSave.Visible = false;
                setProfileMode();
                this.ActiveControl = txtCaptainCode;
                txtCaptainCode.Focus();
            }
        }

        /// <summary>
        /// One switch for the whole profile. Read-only shows Edit and Change Password; editable
        /// shows Register, re-register, Save, Cancel and Photo.
        /// </summary>
        private void setProfileReadOnly(bool readOnly)
        {
            txtCaptainPassword.ReadOnly = readOnly;
            txtCaptainFirstName.ReadOnly = readOnly;
            txtCaptainLastName.ReadOnly = readOnly;
            txtCaptainEmailAddress.ReadOnly = readOnly;
            txtTrackTitle.ReadOnly = readOnly;
            btnRegister.Visible = !readOnly;
            chkReRegister.Visible = !readOnly;
            btnCancel.Visible = !readOnly;
            btnSave.Visible = !readOnly;
            btnEdit.Visible = readOnly;
            btnPhoto.Visible = !readOnly;
            btnChangePassword.Visible = readOnly;
        }

        /// <summary>
        /// Unlocks names, email and display name but leaves the password locked. The idle password
        /// box still holds the decrypted stored password, so registration sends it unchanged.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            profile_mode = ProfileMode.Edit;
            btnChangePassword.Visible = false;
            btnSave.Visible = true;
            btnCancel.Visible = true;
            btnEdit.Visible = false;
            btnPhoto.Visible = true;
            txtCaptainFirstName.ReadOnly = false;
            txtCaptainLastName.ReadOnly = false;
            txtCaptainEmailAddress.ReadOnly = false;
            txtTrackTitle.ReadOnly = false;
            txtCaptainFirstName.Focus();
        }

        /// <summary>
        /// Switches to ChangePassword, and setProfileMode clears and unlocks the current, new and
        /// confirm password boxes.
        /// </summary>
        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            btnEdit.Visible = false;
            btnPhoto.Visible = false;
            btnSave.Visible = true;
            btnCancel.Visible = true;
            btnChangePassword.Visible = false;
            profile_mode = ProfileMode.ChangePassword;
            setProfileMode();
        }

        /// <summary>
        /// Configures the three password rows per mode. ChangePassword shows all three empty and
        /// editable. Create shows two empty rows, which registerCaptain requires to match, and
        /// hides the confirm row. Edit changes nothing. Idle, the default case, shows only the
        /// stored password, decrypted and read-only.
        /// </summary>
        private void setProfileMode()
        {
            switch (profile_mode)
            {
                case ProfileMode.ChangePassword:
                    lblNoteCurrentPassword.Visible = true;
                    lblCurrentPassword.Visible = true;
                    lblCurrentPassword.Text = StringTable.StringAt422();
                    txtCurrentPassword.Visible = true;
                    txtCurrentPassword.Text = StringTable.StringAt22();
                    txtCurrentPassword.ReadOnly = false;
                    lblNotePassword.Visible = true;
                    lblPassword.Visible = true;
                    lblPassword.Text = StringTable.StringAt423();
                    txtCaptainPassword.Visible = true;
                    txtCaptainPassword.Text = StringTable.StringAt22();
                    txtCaptainPassword.ReadOnly = false;
                    lblConfirmPassword.Visible = true;
                    lblConfirmPassword.Text = StringTable.StringAt424();
                    txtConfirmPassword.Visible = true;
                    txtConfirmPassword.Text = StringTable.StringAt22();
                    txtConfirmPassword.ReadOnly = false;
                    txtCurrentPassword.Focus();
                    break;

                case ProfileMode.Edit:
                    break;

                case ProfileMode.Create:
                    lblNoteCurrentPassword.Visible = true;
                    lblCurrentPassword.Visible = true;
                    lblCurrentPassword.Text = StringTable.StringAt425();
                    txtCurrentPassword.Visible = true;
                    txtCurrentPassword.Text = StringTable.StringAt22();
                    txtCurrentPassword.ReadOnly = false;
                    lblNotePassword.Visible = true;
                    lblPassword.Visible = true;
                    lblPassword.Text = StringTable.StringAt424();
                    txtCaptainPassword.Visible = true;
                    txtCaptainPassword.Text = StringTable.StringAt22();
                    txtCaptainPassword.ReadOnly = false;
                    lblConfirmPassword.Visible = false;
                    txtConfirmPassword.Visible = false;
                    break;

                default:
                    lblNoteCurrentPassword.Visible = true;
                    lblCurrentPassword.Text = StringTable.StringAt425();
                    lblCurrentPassword.Visible = true;
                    txtCurrentPassword.Text = SecurityHelper.Decrypt(LoadSetting(StringTable.StringAt126(), StringTable.StringAt409()), captain_lic);
                    txtCurrentPassword.Visible = true;
                    txtCurrentPassword.ReadOnly = true;
                    lblNotePassword.Visible = false;
                    lblPassword.Visible = false;
                    txtCaptainPassword.Visible = false;
                    lblConfirmPassword.Visible = false;
                    txtConfirmPassword.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Discards edits by re-reading the stored profile and running initControls again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            resetProfile();
            loadIni();
            initControls();
        }

        private void resetProfile()
        {
            profile_mode = ProfileMode.Idle;
            setProfileMode();
            setProfileReadOnly(true);
        }

        /// <summary>
        /// In ChangePassword mode, the typed current password must equal the stored one, and the
        /// new password needs at least 6 characters and must match its confirmation. The new value
        /// is then copied into txtCurrentPassword, because registerCaptain always encrypts and
        /// sends that box. resetProfile runs after any registration attempt, but not after a
        /// validation failure.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            flt_reRegister = false;
            if (profile_mode == ProfileMode.ChangePassword)
            {
                if (txtCurrentPassword.Text != SecurityHelper.Decrypt(LoadSetting(StringTable.StringAt126(), StringTable.StringAt409()), captain_lic))
                {
                    MessageBox.Show(StringTable.StringAt426(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtCurrentPassword.Focus();
                    return;
                }
                if (!validateField(txtCaptainPassword, StringTable.StringAt409(), 6)) return;
                if (txtCaptainPassword.Text != txtConfirmPassword.Text)
                {
                    MessageBox.Show(StringTable.StringAt427(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtCaptainPassword.Focus();
                    return;
                }
                txtCurrentPassword.Text = txtCaptainPassword.Text;
            }
            registerCaptain();
            resetProfile();
        }

        /// <summary>
        /// Empty text fails first, then text shorter than minLength. Each failure shows a message
        /// naming the field and moves focus to it. Example: minLength 6 and "abc" fails the length
        /// test.
        /// </summary>
        private bool validateField(TextBox field, string fieldName, int minLength)
        {
            if (string.IsNullOrEmpty(field.Text))
            {
                MessageBox.Show(StringTable.StringAt314() + fieldName + StringTable.StringAt428(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                field.Focus();
                return false;
            }
            else if (field.Text.Length < minLength)
            {
                MessageBox.Show(string.Concat(new string[] { StringTable.StringAt314(), fieldName, StringTable.StringAt429(), minLength.ToString(), StringTable.StringAt430() }), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                field.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Draws 16 bytes from the cryptographic generator and returns them as 32 uppercase hex
        /// digits. BitConverter joins the pairs with hyphens, which are removed, so bytes 0x0A and
        /// 0xFF become 0AFF.
        /// </summary>
        private static string newSecretToken()
        {
            byte[] token = new byte[16];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(token);
            }
            return BitConverter.ToString(token).Replace("-", string.Empty);
        }

        /// <summary>
        /// Code needs 5 characters and password 6. Unless re-registering, names need 2, email and
        /// display name need 5, and with no stored key both password boxes must match. Password and
        /// secret are encrypted with the captain code as key; a new captain sends StringAt436 plus
        /// a fresh token, an existing one its stored key. On success the returned key, license,
        /// code and id become current, are written to the ini file, and stats, license and config
        /// are requested again.
        /// </summary>
        private void registerCaptain()
        {
            try
            {
                IniFile myIni;
                CaptainData captain;
                if (!validateField(txtCaptainCode, StringTable.StringAt431(), 5)) return;
                if (!validateField(txtCurrentPassword, StringTable.StringAt409(), 6)) return;
                if (!flt_reRegister)
                {
                    if (!validateField(txtCaptainFirstName, StringTable.StringAt432(), 2)) return;
                    if (!validateField(txtCaptainLastName, StringTable.StringAt433(), 2)) return;
                    if (!validateField(txtCaptainEmailAddress, StringTable.StringAt434(), 5)) return;
                    if (!validateField(txtTrackTitle, StringTable.StringAt435(), 5)) return;
                    if (txtCurrentPassword.Text != txtCaptainPassword.Text && string.IsNullOrEmpty(captain_key))
                    {
                        MessageBox.Show(StringTable.StringAt427(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtCaptainPassword.Focus();
                        return;
                    }
                }
                myIni = new IniFile();
                captain = new CaptainData();
                captain.CaptainCode = txtCaptainCode.Text;
                captain.FirstName = txtCaptainFirstName.Text;
                captain.LastName = txtCaptainLastName.Text;
                captain.Password = SecurityHelper.Encrypt(txtCurrentPassword.Text, captain.CaptainCode);
                captain.Photo = SecurityHelper.ImageToBytes(picLogo1.Image);
                captain.EmailAddress = txtCaptainEmailAddress.Text;
                captain.DisplayName = txtTrackTitle.Text;
                if (is_new_captain) captain.SecretKey = SecurityHelper.Encrypt(StringTable.StringAt436() + newSecretToken(), captain.CaptainCode);
                else captain.SecretKey = SecurityHelper.Encrypt(myIni.ReadString(StringTable.StringAt126(), StringTable.StringAt403()), captain.CaptainCode);
                captain.IsReRegister = flt_reRegister;
                // The call blocks the window until the service answers or the stat binding's
                // default timeout expires.
                captain = trackerStatWS.Register(captain);
                if (captain.Result == StringTable.StringAt293())
                {
                    captain_key = SecurityHelper.Decrypt(captain.SecretKey, captain.CaptainCode);
                    captain_reg = SecurityHelper.Decrypt(captain.LicenseKey, captain.CaptainCode);
                    captain_lic = captain.CaptainCode;
                    captain_id = captain.CaptainID;
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt401(), captain_id.ToString());
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt402(), captain.CaptainCode);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt405(), captain.FirstName);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt406(), captain.LastName);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt407(), captain.EmailAddress);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt408(), captain.DisplayName);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt409(), captain.Password);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt403(), captain_key);
                    myIni.TryWriteValue(StringTable.StringAt126(), StringTable.StringAt404(), captain_reg);
                    txtDisplayNameTop.Text = captain.DisplayName;
                    // On re-registration the server's stored photo replaces the local one and is
                    // saved over the photo file.
                    if (flt_reRegister)
                    {
                        if (captain.Photo != null && captain.Photo.Length > 0)
                        {
                            picLogo1.Image = Image.FromStream(new MemoryStream(captain.Photo));
                            picLogo1.Image.Save(Path.GetDirectoryName(Application.ExecutablePath) + StringTable.StringAt410(), System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    // The confirmation message follows the mode: one for a password change, one
                    // for an edit, and a third for creation or re-registration.
                    if (!flt_reRegister && profile_mode == ProfileMode.ChangePassword) MessageBox.Show(StringTable.StringAt437(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else if (!flt_reRegister && profile_mode == ProfileMode.Edit) MessageBox.Show(StringTable.StringAt438(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else MessageBox.Show(StringTable.StringAt439(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    is_new_captain = false;
                    profile_mode = ProfileMode.Idle;
                    loadIni();
                    initControls();
                    requestCaptainStats();
                    requestLicenseData();
                    requestConfigData();
                }
                else
                {
                    MessageBox.Show(captain.Result, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (EndpointNotFoundException)
            {
                send_mesg_to_log(StringTable.StringAt310(), Color.Red);
            }
            catch (FaultException)
            {
                send_mesg_to_log(StringTable.StringAt311(), Color.Red);
            }
            catch (CommunicationException)
            {
                send_mesg_to_log(StringTable.StringAt312(), Color.Red);
            }
            catch (TimeoutException)
            {
                send_mesg_to_log(StringTable.StringAt313(), Color.Red);
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.StringAt314() + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only letters, digits and backspace (char 8) reach the code box; setting Handled swallows
        /// every other key.
        /// </summary>
        private void txtCaptainCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == 8)) e.Handled = true;
        }

        /// <summary>
        /// Saves the chosen folder at once, and sendScreenShot reads screenshot_path on its next
        /// run.
        /// </summary>
        private void btnBrowseScreenshotFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtScreenshotFolder.Text = folderBrowserDialog.SelectedPath;
                screenshot_path = txtScreenshotFolder.Text;
                SaveSetting(StringTable.StringAt203(), StringTable.StringAt280(), screenshot_path);
            }
        }

        /// <summary>
        /// Clearing stores an empty path, which makes sendScreenShot fall back to the My Pictures
        /// subfolder.
        /// </summary>
        private void btnClearScreenshotFolder_Click(object sender, EventArgs e)
        {
            txtScreenshotFolder.Text = StringTable.StringAt22();
            screenshot_path = txtScreenshotFolder.Text;
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt280(), screenshot_path);
        }

        /// <summary>
        /// Saves the folder loadFlightPlan searches when the reported plan path doesn't exist.
        /// </summary>
        private void btnBrowseFlightPlanFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtFlightPlanFolder.Text = folderBrowserDialog.SelectedPath;
                flightplan_path = txtFlightPlanFolder.Text;
                SaveSetting(StringTable.StringAt203(), StringTable.StringAt281(), flightplan_path);
            }
        }

        /// <summary>
        /// An empty folder turns off that fallback lookup in loadFlightPlan.
        /// </summary>
        private void btnClearFlightPlanFolder_Click(object sender, EventArgs e)
        {
            txtFlightPlanFolder.Text = StringTable.StringAt22();
            flightplan_path = txtFlightPlanFolder.Text;
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt281(), flightplan_path);
        }

        /// <summary>
        /// Saves, applies, and mirrors the state to the top checkbox. The mirror raises
        /// chkScreenshotsTop_CheckedChanged, which applies the same state again. Changing the top
        /// checkbox alone saves nothing.
        /// </summary>
        private void chkScreenshots_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt282(), chkScreenshots.Checked.ToString());
            setScreenshotEnabled(chkScreenshots.Checked);
            chkScreenshotsTop.Checked = chkScreenshots.Checked;
        }

        private void trkScreenshotFrequency_Scroll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Example: value 15 shows 15 plus the unit text, saves 15, and sets the capture interval
        /// to 15,000 ms.
        /// </summary>
        private void trkScreenshotFrequency_ValueChanged(object sender, EventArgs e)
        {
            txtScreenshotFrequency.Text = trkScreenshotFrequency.Value.ToString() + StringTable.StringAt420();
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt284(), trkScreenshotFrequency.Value.ToString());
            flt_screenShotFrequency = trkScreenshotFrequency.Value;
            timerForCapture.Interval = flt_screenShotFrequency * 1000;
        }

        /// <summary>
        /// Re-registration fetches the profile from the server, so the password row and photo
        /// button are hidden and the profile fields locked. Unchecking clears those fields and
        /// unlocks them for new entry.
        /// </summary>
        private void chkReRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReRegister.Checked)
            {
                lblNotePassword.Visible = false;
                lblPassword.Visible = false;
                txtCaptainPassword.Visible = false;
                txtCaptainFirstName.ReadOnly = true;
                txtCaptainLastName.ReadOnly = true;
                txtCaptainEmailAddress.ReadOnly = true;
                txtTrackTitle.ReadOnly = true;
                btnPhoto.Visible = false;
            }
            else
            {
                txtCaptainFirstName.Text = StringTable.StringAt22();
                txtCaptainLastName.Text = StringTable.StringAt22();
                txtCaptainEmailAddress.Text = StringTable.StringAt22();
                txtTrackTitle.Text = StringTable.StringAt22();
                lblNotePassword.Visible = true;
                lblPassword.Visible = true;
                txtCaptainPassword.Visible = true;
                txtCaptainFirstName.ReadOnly = false;
                txtCaptainLastName.ReadOnly = false;
                txtCaptainEmailAddress.ReadOnly = false;
                txtTrackTitle.ReadOnly = false;
                btnPhoto.Visible = true;
            }
            txtCaptainCode.Focus();
        }

        private void requestClientVersion()
        {
            try
            {
                trackerStatWS.GetClientVersionAsync();
            }
            catch (Exception)
            {
            }
        }

        private void requestConfigData()
        {
            try
            {
                trackerStatWS.GetConfigDataAsync();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This request and the license request both sign with the captain code and its key
        /// encrypted under that code. They go out even without stored credentials; the handlers
        /// only act on a success result.
        /// </summary>
        private void requestCaptainStats()
        {
            try
            {
                Request request = new Request();
                request.CaptainCode = captain_lic;
                request.SecretKey = SecurityHelper.Encrypt(captain_key, captain_lic);
                trackerStatWS.GetCaptainStatAsync(request);
            }
            catch (Exception)
            {
            }
        }

        private void requestLicenseData()
        {
            try
            {
                Request request = new Request();
                request.CaptainCode = captain_lic;
                request.SecretKey = SecurityHelper.Encrypt(captain_key, captain_lic);
                trackerStatWS.GetLicenseDataAsync(request);
            }
            catch (Exception)
            {
            }
        }

        private void btnRefreshStats_Click(object sender, EventArgs e)
        {
            requestCaptainStats();
        }

        private void tabCaptain_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The options checkbox holds the saved value and mirrors it to the top checkbox, whose own
        /// handler changes only the in-memory flag.
        /// </summary>
        private void chkAutoConnect_CheckedChanged(object sender, EventArgs e)
        {
            flt_autoConnect = chkAutoConnect.Checked;
            chkAutoConnectTop.Checked = flt_autoConnect;
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt286(), chkAutoConnect.Checked.ToString());
        }

        private void chkAutoConnectTop_CheckedChanged(object sender, EventArgs e)
        {
            flt_autoConnect = chkAutoConnectTop.Checked;
        }

        /// <summary>
        /// Opens the link text with the shell's default handler, and failures are ignored.
        /// </summary>
        private void linkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(linkWebsite.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends StringAt440 and the captain code to the profile link text before opening it.
        /// </summary>
        private void linkProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(linkProfile.Text + StringTable.StringAt440() + captain_lic);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Setting Cancel keeps focus in the email box until its text matches the StringAt441
        /// pattern, and the text is selected for retyping.
        /// </summary>
        private void txtCaptainEmailAddress_Validating(object sender, CancelEventArgs e)
        {
            Regex emailCheck = new Regex(StringTable.StringAt441());
            if (!emailCheck.IsMatch(txtCaptainEmailAddress.Text))
            {
                MessageBox.Show(StringTable.StringAt442(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtCaptainEmailAddress.SelectAll();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The alert distance box is enabled only while alerts are on, and the choice is saved.
        /// </summary>
        private void chkDistanceAlert_CheckedChanged(object sender, EventArgs e)
        {
            flt_distanceAlert = chkDistanceAlert.Checked;
            txtAlertDistance.Enabled = flt_distanceAlert;
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt287(), chkDistanceAlert.Checked.ToString());
        }

        /// <summary>
        /// Only digits and backspace reach the alert distance box.
        /// </summary>
        private void txtAlertDistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8)) e.Handled = true;
        }

        /// <summary>
        /// Text that doesn't convert to an Int32, such as an empty box or a number out of range,
        /// leaves flt_alertDistance at its last value and saves nothing.
        /// </summary>
        private void txtAlertDistance_TextChanged(object sender, EventArgs e)
        {
            try
            {
                flt_alertDistance = Convert.ToInt32(txtAlertDistance.Text);
                SaveSetting(StringTable.StringAt203(), StringTable.StringAt288(), txtAlertDistance.Text);
            }
            catch (Exception)
            {
            }
        }

        private void trkAutorefreshFrequency_Scroll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Example: 90 gives 90 × 60 × 1000 = 5,400,000 ms. The 30–600 range keeps the product well
        /// within an int.
        /// </summary>
        private void trkAutorefreshFrequency_ValueChanged(object sender, EventArgs e)
        {
            txtAutorefreshFrequency.Text = trkAutorefreshFrequency.Value.ToString() + StringTable.StringAt421();
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt285(), trkAutorefreshFrequency.Value.ToString());
            flt_autorefreshFrequency = trkAutorefreshFrequency.Value;
            timerForAutorefresh.Interval = flt_autorefreshFrequency * 60 * 1000;
        }

        /// <summary>
        /// Saves the choice. Enabling starts the timer only with a live connection, and otherwise
        /// connect_to_simconnect starts it; disabling always stops it.
        /// </summary>
        private void chkAutorefresh_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting(StringTable.StringAt203(), StringTable.StringAt283(), chkAutorefresh.Checked.ToString());
            if (chkAutorefresh.Checked)
            {
                flt_hasAutorefresh = true;
                if (simconnect != null)
                {
                    timerForAutorefresh.Start();
                }
            }
            else
            {
                timerForAutorefresh.Stop();
                flt_hasAutorefresh = false;
            }
        }

        /// <summary>
        /// Sends the typed key synchronously with the signed captain request. On success it clears
        /// the box and re-requests license data so the license fields refresh. Both outcomes show
        /// the server's message, while an empty box only shows a warning.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                Request request;
                Result result;
                if (!string.IsNullOrEmpty(txtLicenseKey.Text))
                {
                    request = new Request();
                    request.CaptainCode = captain_lic;
                    request.SecretKey = SecurityHelper.Encrypt(captain_key, captain_lic);
                    request.LicenseKey = txtLicenseKey.Text;
                    result = trackerStatWS.ActivateLicense(request);
                    if (result.Status == StringTable.StringAt293())
                    {
                        txtLicenseKey.Clear();
                        requestLicenseData();
                        MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(result.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show(StringTable.StringAt443(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.StringAt314() + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region simconnect types
        /// <summary>
        /// Client event ids. initRegisterSimConnect maps Primary, Secondary and SecondaryAlternate
        /// to simulator events, and the trigger methods transmit them.
        /// </summary>
        private enum ClientEventId : int
        {
            Primary = 0,
            PrimaryAlternate = 1,
            Secondary = 2,
            SecondaryAlternate = 3,
            Tertiary = 4,
        }

        /// <summary>
        /// SimConnect's group priorities, passed as the group of a client event sent with
        /// GROUPID_IS_PRIORITY.
        /// </summary>
        private enum GroupPriority : int
        {
            Highest = 1,
            HighestMaskable = 10000000,
            Standard = 1900000000,
            Default = 2000000000,
        }

        /// <summary>
        /// Tags on SimConnect requests. The response handlers switch on dwRequestID to tell a
        /// sample apart from the two system-state answers.
        /// </summary>
        private enum RequestId : int
        {
            SimObjectData = 0,
            SystemStateString = 1,
            SystemStateInteger = 2,
        }

        /// <summary>
        /// States of the Captain tab. setProfileMode and btnSave_Click branch on it, and
        /// registerCaptain picks its success message from it.
        /// </summary>
        private enum ProfileMode : int
        {
            Edit = 0,
            ChangePassword = 1,
            Idle = 2,
            Create = 3,
        }

        /// <summary>
        /// System event ids. simconnect_OnRecvEvent casts every received uEventID to this type, and
        /// values 0 to 3 are numerically equal to ClientEventId values.
        /// </summary>
        private enum SystemEventId : int
        {
            Primary = 0,
            Stop = 1,
            Pause = 2,
            Crash = 3,
            SimCrashed = 4,
            SimRunning = 5,
            SimPaused = 6,
        }

        /// <summary>
        /// The single definition id, shared by the AddToDataDefinition calls, the struct
        /// registration and each sample request.
        /// </summary>
        private enum DataDefinitionId : int
        {
            FlightData = 0,
        }

        /// <summary>
        /// Target layout for the struct registration: sequential, byte-packed, and in the same
        /// order as the AddToDataDefinition calls. With default ANSI marshalling each string takes
        /// 256 bytes, and bool is a 4-byte value matching OnGround's INT32 definition, for 1692
        /// bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct FlightDataRecord
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string AircraftType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string AircraftModel;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string AircraftTailNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Airline;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string FlightNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string AircraftTitle;
            public double Latitude;
            public double Longitude;
            public double Altitude;
            public double IndicatedAltitude;
            public double Pitch;
            public double Bank;
            public double HeadingGps;
            /// <summary>
            /// Received as a 32-bit integer, so ground speed comes in whole numbers; the takeoff
            /// and landing thresholds compare against it.
            /// </summary>
            public uint GroundSpeed;
            public double Elevation;
            public double VerticalSpeed;
            public double HeadingMagnetic;
            public double HeadingTrue;
            public double TrueSpeed;
            public double IndicatedSpeed;
            /// <summary>
            /// Date parts plus seconds into the day. The sample handler and sendFlightDataStart
            /// combine them into a DateTime.
            /// </summary>
            public int SimUtcYear;
            public int SimUtcMonth;
            public int SimUtcDay;
            public int SimUtcSeconds;
            public int SimLocalYear;
            public int SimLocalMonth;
            public int SimLocalDay;
            public int SimLocalSeconds;
            public double FuelCurrent;
            public bool OnGround;
            public int SimRate;
        }
        #endregion
    }
}
