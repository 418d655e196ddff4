/*
 * Builds a help-desk ticket from the caller's text, attaches base64 PNG screenshots as data URIs,
 * serializes it to JSON with Newtonsoft.Json and posts it as application/json, with FD_KEY as Basic
 * credentials, to HelpDeskUrl over TLS 1.2. The JSON body is
 * written into a MemoryStream first, so its exact byte length can be set as ContentLength before
 * the request stream is opened. Any exception while building, sending or reading the reply is
 * caught, the request aborted and the exception rethrown, so the caller learns that the post failed.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TDSSupport;

/// <summary>
/// A low friction support interface for TDS users.
/// </summary>
public partial class TicketSubmitWindow : Window
{
    #region members
    private const string FD_KEY = "YOUR_FRESHDESK_API_KEY";
    private const string FD_URL = "https://helpdesk.vendor.example/helpdesk/tickets.json";
    private const string LICENSE_KEY = "license_key_444880";
    private const string VERSION_KEY = "version_444880";
    /// <summary>
    /// In milliseconds, so 15 * 1000 is a 15-second limit, which HttpWebRequest applies to
    /// GetRequestStream and GetResponse.
    /// </summary>
    private const int FD_TIMEOUT = 15 * 1000;

    private readonly bool isProduction;
    private readonly bool isSuperUser;
    private readonly bool isPowerUser;
    private readonly bool isAdvancedUser;
    
    private readonly string[] restartableServices;
    private readonly string licenseServerURL;
    private readonly string biSerUDPURL;
    private readonly string lorvaroServerURL;
    
    private readonly UploadState mWebInterface;
    private bool mHelpDeskRequestSent;
    private bool isLicensed;
    #endregion

    #region ctor
    public TicketSubmitWindow()
    {
        // InitializeComponent loads the XAML and must run before any named element such as
        // SubmitButton is used.
        InitializeComponent();
        mWebInterface = new UploadState();
        mHelpDeskRequestSent = false;
        isLicensed = false;
    }
    #endregion

    #region methods
    /// <summary>
    /// Sends a new support ticket to the Freshdesk server.
    /// The ticket will include on-screen captures of the user's monitors.
    /// </summary>
    /// <param name="aEmail">The user's email.</param>
    /// <param name="aClientName">The user's name.</param>
    /// <param name="aSummary">The ticket title/summary.</param>
    /// <param name="aDescription">The detailed ticket description.</param>
    public void SendTicket(string aEmail, string aClientName, string aSummary, string aDescription, string[] aCustomAttributes = null, bool a1stAttachment = false)
    {
        HttpWebRequest lRequest = null;

        // This setting is process-wide: it replaces the protocol set for every later
        // ServicePointManager connection in the application, not just this request.
        ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls12;

        try
        {
            lRequest = (HttpWebRequest)WebRequest.Create(TDSSupport.Properties.Settings.Default.HelpDeskUrl);
            lRequest.Timeout = FD_TIMEOUT;
            lRequest.Method = "POST";
            lRequest.ContentType = "application/json";
            lRequest.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(FD_KEY + ":X"));

            using (MemoryStream ms = new MemoryStream())
            {
                FreshDeskTicket lTicket = new FreshDeskTicket();
                lTicket.helpdesk_ticket.email = aEmail;
                lTicket.helpdesk_ticket.name = aClientName;
                lTicket.helpdesk_ticket.subject = aSummary;
                lTicket.helpdesk_ticket.description = aDescription;
                lTicket.helpdesk_ticket.ticket_type = "Incident";
                lTicket.helpdesk_ticket.custom_field.status = "Open";
                lTicket.helpdesk_ticket.custom_field.cf_product_fieldname = "cf_product_444880";
                // The product text is a fixed prefix plus a localized resource string, so it
                // depends on the culture LocalizedText resolves at the time of the call.
                lTicket.helpdesk_ticket.custom_field.cf_product = "TDS " + LocalizedText.ResourceText002;

                // When true, only the screenshot at index 1 is attached; otherwise
                // getScreenshotEncoded is called for indices 0 through 4, and each result is added
                // as its own attachment.
                if (a1stAttachment)
                {
                    lTicket.helpdesk_ticket.attachments.Add(new FreshDeskTicket.Helpdesk_Ticket.Attachment { resource = "data:image/png;base64," + HelpDesk.getScreenshotEncoded(1) }); //2nd monitor
                }
                else
                {
                    //Send all available monitors
                    for (int k = 0; k < 5; ++k)
                        lTicket.helpdesk_ticket.attachments.Add(new FreshDeskTicket.Helpdesk_Ticket.Attachment { resource = "data:image/png;base64," + HelpDesk.getScreenshotEncoded(k) });
                }
 
                // Only nullness counts here: any non-null array, even an empty one, sets both
                // fs_gui_5 fields.
                if (aCustomAttributes != null)
                {
                    lTicket.helpdesk_ticket.fs_gui_5 = "forward@vendor.example";
                    lTicket.helpdesk_ticket.fs_gui_5_fieldname = "fs_gui_444880";
                }         
                
                // UTF8Encoding(false) omits the byte-order mark, so the body starts with the JSON
                // itself; leaveOpen keeps ms open after the writer is disposed.
                using (StreamWriter lJsonStream = new System.IO.StreamWriter(ms, new System.Text.UTF8Encoding(false), 65536, true))
                {
                    lJsonStream.Write(JsonConvert.SerializeObject(lTicket));
                    // Flush moves the writer's buffered text into ms; without it ms.Length would
                    // undercount and the posted body would be cut short.
                    lJsonStream.Flush();
                    // HttpWebRequest needs ContentLength set before GetRequestStream is called;
                    // setting it afterwards throws.
                    lRequest.ContentLength = ms.Length;
                    using (Stream lWebStream = lRequest.GetRequestStream())
                    {
                        ms.WriteTo(lWebStream);
                    }
                }
            }

            string lResponseFromServer;
            string lStatusDescription;
            // GetResponse throws WebException for error status codes and timeouts, which the catch
            // below turns into an abort and rethrows.
            using (HttpWebResponse lResponse = (HttpWebResponse)lRequest.GetResponse())
            {
                lStatusDescription = lResponse.StatusDescription;
                using (Stream lDataStream = lResponse.GetResponseStream())
                {
                    using (StreamReader lReader = new StreamReader(lDataStream))
                    {
                        lResponseFromServer = lReader.ReadToEnd();
                    }
                }
            }
        }
        catch (Exception)
        {
            // lRequest is still null if WebRequest.Create threw, hence the check before Abort.
            if (lRequest != null)
                lRequest.Abort();
            throw;
        }
    }

    #endregion

    #region types
    /// <summary>
    /// Holds a response buffer created once per instance and a replaceable slot for the current
    /// request; the window creates one in its constructor.
    /// </summary>
    private sealed class UploadState
    {
        private readonly MemoryStream responseBuffer = new MemoryStream();
        private HttpWebRequest activeRequest;

        public MemoryStream ResponseBuffer
        {
            get { return responseBuffer; }
        }

        public HttpWebRequest ActiveRequest
        {
            get { return activeRequest; }
            set { activeRequest = value; }
        }
    }

    [Flags]
    private enum TlsProtocols : int
    {
        Ssl3 = 48,
        Tls = 192,
        Tls11 = 768,
        Tls12 = 3072,
    }
    #endregion
}
