/*
 * The parts of sending a support ticket that run without WPF: the ticket's JSON as SendTicket fills
 * it, the monitor screenshots it attaches, and the product text it reads from the resources.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TDSSupport;
using Xunit;

public class TicketTests
{
    [Fact]
    public void TicketSerializesUnderHelpdeskTicketWithCustomFieldAndAttachments()
    {
        // Fills the ticket the way SendTicket does and checks only the JSON paths the helpdesk
        // reads, so renaming a public field breaks this test.
        FreshDeskTicket lTicket = new FreshDeskTicket();
        lTicket.helpdesk_ticket.email = "user@example.org";
        lTicket.helpdesk_ticket.subject = "Summary";
        // ResourceText002 is asserted to be "" elsewhere in this class, so the product value below
        // is just "TDS " with its trailing space.
        lTicket.helpdesk_ticket.custom_field.cf_product = "TDS " + LocalizedText.ResourceText002;
        // Needs monitor 0 to exist. With no monitor, getScreenshotEncoded returns "" and the
        // resource would be only the data-URI prefix, so the check at the end of this test would
        // fail.
        lTicket.helpdesk_ticket.attachments.Add(new FreshDeskTicket.Helpdesk_Ticket.Attachment { resource = "data:image/png;base64," + HelpDesk.getScreenshotEncoded(0) });

        JObject lJson = JObject.Parse(JsonConvert.SerializeObject(lTicket));

        Assert.Equal("user@example.org", (string)lJson["helpdesk_ticket"]["email"]);
        Assert.Equal("Summary", (string)lJson["helpdesk_ticket"]["subject"]);
        Assert.Equal("TDS ", (string)lJson["helpdesk_ticket"]["custom_field"]["cf_product"]);
        // "iVBOR" is the base64 form of the first bytes of the PNG file signature. This checks
        // that the attachment really holds PNG data, not just the prefix.
        Assert.StartsWith("data:image/png;base64,iVBOR", (string)lJson["helpdesk_ticket"]["attachments"][0]["resource"]);
    }

    [Fact]
    public void ScreenshotIsPngOfTheMonitorAndEmptyPastTheLastMonitor()
    {
        // Indexing AllScreens[0] assumes the test machine has at least one display.
        Rectangle lBounds = Screen.AllScreens[0].Bounds;
        using (Image lImage = Image.FromStream(new MemoryStream(Convert.FromBase64String(HelpDesk.getScreenshotEncoded(0)))))
        {
            // RawFormat is compared by Guid because two ImageFormat instances describing PNG need
            // not be the same object.
            Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, lImage.RawFormat.Guid);
            // The bitmap is created at the monitor's Bounds width and height, so the decoded image
            // must match that size exactly.
            Assert.Equal(lBounds.Size, lImage.Size);
        }
        // AllScreens.Length is the first index past the last monitor, so the k >= Length branch
        // returns "" instead of capturing.
        Assert.Equal("", HelpDesk.getScreenshotEncoded(Screen.AllScreens.Length));
    }

    [Fact]
    public void ResourceText002IsReadFromTheEmbeddedResources()
    {
        Assert.Equal("", LocalizedText.ResourceText002);
    }
}
