/*
 * WPF window that exposes licence details, service state, user input and culture choices as public
 * properties for data binding, and declares INotifyPropertyChanged through its PropertyChanged
 * event. Each property setter only stores its backing field. A ServiceController and a
 * System.Timers.Timer are held for the monitoring service. The nested TokenEvents class wraps the
 * Win32 OpenEvent and SetEvent calls for a named global event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows;

public partial class LicenseManagerWindow : Window, INotifyPropertyChanged
{
    #region members
    /// <summary>
    /// The name contains spaces, so any command line that launches it must quote it.
    /// </summary>
    private const string PrivilegedHelperExecutable = "TDS privileged helper.exe";

    /// <summary>
    /// Static readonly, so these can be assigned only by an initializer or the static constructor,
    /// and every window instance shares them.
    /// </summary>
    private static readonly DateTime ReferenceDate;
    private static readonly Dictionary<string, string> CultureNames;

    private readonly ObservableCollection<CultureOption> availableCultures;
    private readonly string[] commandLineArgs;
    /// <summary>
    /// HashSet drops duplicate names, and its default comparer is case-sensitive, so names that
    /// differ only in case count as different entries.
    /// </summary>
    private readonly HashSet<string> restartableServices;
    /// <summary>
    /// ServiceController caches Status; call Refresh before reading it to see the service's current
    /// state.
    /// </summary>
    private readonly ServiceController monitorService;
    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread, so a handler that touches WPF
    /// controls must go through the Dispatcher.
    /// </summary>
    private readonly System.Timers.Timer statusTimer;

    private string email;
    private string licenseEmail;
    private string summary;
    private string description;
    private string licenseKey;
    private bool isInitialized;
    private bool isBusy;
    private DateTime lastAuthentication;
    private bool isLicenseValid;
    private bool isExpiredTrial;
    private bool isDisabledTrial;
    private bool isLicenseTrial;
    private bool isLicenseRetail;
    private bool isLicenseLifetime;
    private bool isCancellable;
    private bool isRestorable;
    private bool isExpiredRetail;
    private DateTime licenseExpiration;
    private string maxTDSVersion;
    private string maxMT4Build;
    private bool isUpdatingLicenseInfo;
    private string lastError;
    private bool serviceRunning;
    private bool canMoveLicense;
    private bool serviceStopped;
    private bool serviceNotPresent;
    #endregion

    public event PropertyChangedEventHandler PropertyChanged;

    #region ctor
    public LicenseManagerWindow()
    {
        InitializeComponent();
        SendTicketButton.Click += SendTicketButton_Click;
    }
    #endregion

    #region methods
    private void SendTicketButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            new TicketSubmitWindow().SendTicket(EmailBox.Text, Environment.UserName, SummaryBox.Text, DescriptionBox.Text);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }
    #endregion

    #region properties
    /// <summary>
    /// The collection instance never changes because the field is readonly and there is no setter;
    /// a bound list updates from its CollectionChanged events as items are added or removed.
    /// </summary>
    public ObservableCollection<CultureOption> AvailableCultures
    {
        get { return availableCultures; }
    }

    public string Email
    {
        get { return email; }
        set { email = value; }
    }

    public string LicenseEmail
    {
        get { return licenseEmail; }
        set { licenseEmail = value; }
    }

    public string Summary
    {
        get { return summary; }
        set { summary = value; }
    }

    public string Description
    {
        get { return description; }
        set { description = value; }
    }

    public string LicenseKey
    {
        get { return licenseKey; }
        set { licenseKey = value; }
    }

    /// <summary>
    /// Until assigned, this holds DateTime.MinValue, as does LicenseExpiration.
    /// </summary>
    public DateTime LastAuthentication
    {
        get { return lastAuthentication; }
        set { lastAuthentication = value; }
    }

    public bool IsLicenseValid
    {
        get { return isLicenseValid; }
        set { isLicenseValid = value; }
    }

    public bool IsExpiredTrial
    {
        get { return isExpiredTrial; }
        set { isExpiredTrial = value; }
    }

    public bool IsDisabledTrial
    {
        get { return isDisabledTrial; }
        set { isDisabledTrial = value; }
    }

    public bool IsLicenseTrial
    {
        get { return isLicenseTrial; }
        set { isLicenseTrial = value; }
    }

    public bool IsLicenseRetail
    {
        get { return isLicenseRetail; }
        set { isLicenseRetail = value; }
    }

    public bool IsLicenseLifetime
    {
        get { return isLicenseLifetime; }
        set { isLicenseLifetime = value; }
    }

    public bool IsCancellable
    {
        get { return isCancellable; }
        set { isCancellable = value; }
    }

    public bool IsRestorable
    {
        get { return isRestorable; }
        set { isRestorable = value; }
    }

    public bool IsExpiredRetail
    {
        get { return isExpiredRetail; }
        set { isExpiredRetail = value; }
    }

    public DateTime LicenseExpiration
    {
        get { return licenseExpiration; }
        set { licenseExpiration = value; }
    }

    public string MaxTDSVersion
    {
        get { return maxTDSVersion; }
        set { maxTDSVersion = value; }
    }

    public string MaxMT4Build
    {
        get { return maxMT4Build; }
        set { maxMT4Build = value; }
    }

    public bool IsUpdatingLicenseInfo
    {
        get { return isUpdatingLicenseInfo; }
        set { isUpdatingLicenseInfo = value; }
    }

    public string LastError
    {
        get { return lastError; }
        set { lastError = value; }
    }

    public bool ServiceRunning
    {
        get { return serviceRunning; }
        set { serviceRunning = value; }
    }

    public bool CanMoveLicense
    {
        get { return canMoveLicense; }
        set { canMoveLicense = value; }
    }

    public bool ServiceStopped
    {
        get { return serviceStopped; }
        set { serviceStopped = value; }
    }

    public bool ServiceNotPresent
    {
        get { return serviceNotPresent; }
        set { serviceNotPresent = value; }
    }
    #endregion

    #region types
    /// <summary>
    /// One culture choice: a list can show DisplayValue while its selection yields Code.
    /// </summary>
    public class CultureOption
    {
        private string code;
        private string displayValue;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string DisplayValue
        {
            get { return displayValue; }
            set { displayValue = value; }
        }
    }

    /// <summary>
    /// Wraps a named kernel event; the Global\\ prefix puts the name in the global namespace, so
    /// processes in other sessions open the same object.
    /// </summary>
    private static class TokenEvents
    {
        private const string ForceTokenUpdateEventName = "Global\\TDS_Force_Token_Update";
        /// <summary>
        /// These repeat NativeEventAccess values: Synchronize equals SYNCHRONIZE, EventAllAccess
        /// equals EVENT_ALL_ACCESS and EventModifyState equals EVENT_MODIFY_STATE, so changing one
        /// side means changing the other.
        /// </summary>
        private const uint StandardRightsRequired = 983040u;
        private const uint Synchronize = 1048576u;
        private const uint EventAllAccess = 2031619u;
        private const uint EventModifyState = 2u;
        private const long ErrorFileNotFound = 2L;

        /// <summary>
        /// SetEvent signals the event; it has no SetLastError flag, so the cause of a false return
        /// can't be read through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetEvent")]
        private static extern bool SetEvent(IntPtr eventHandle);

        /// <summary>
        /// OpenEvent only opens an existing event and returns IntPtr.Zero on failure; SetLastError
        /// makes the Win32 error readable through Marshal.GetLastWin32Error. The access mask must
        /// include the event-modify right for a later SetEvent to succeed.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "OpenEvent", SetLastError = true)]
        private static extern IntPtr OpenEvent(uint desiredAccess, bool inheritHandle, string name);

        /// <summary>
        /// Several members share a value: the EVENT, SEMAPHORE and TIMER modify-state entries
        /// match, MUTEX_MODIFY_STATE matches TIMER_QUERY_STATE, and the three non-mutex all-access
        /// entries match. Enum.ToString on such a value may therefore return any of the matching
        /// names.
        /// </summary>
        [Flags]
        private enum NativeEventAccess : uint
        {
            DELETE = 65536u,
            READ_CONTROL = 131072u,
            WRITE_DAC = 262144u,
            WRITE_OWNER = 524288u,
            SYNCHRONIZE = 1048576u,
            EVENT_ALL_ACCESS = 2031619u,
            EVENT_MODIFY_STATE = 2u,
            MUTEX_ALL_ACCESS = 2031617u,
            MUTEX_MODIFY_STATE = 1u,
            SEMAPHORE_ALL_ACCESS = 2031619u,
            SEMAPHORE_MODIFY_STATE = 2u,
            TIMER_ALL_ACCESS = 2031619u,
            TIMER_MODIFY_STATE = 2u,
            TIMER_QUERY_STATE = 1u,
        }
    }
    #endregion
}
