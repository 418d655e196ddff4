/*
 * Stand-in for the outside helpdesk server that TicketSubmitWindow.SendTicket posts to, so a ticket
 * can be sent on this machine. It listens on http://127.0.0.1:PORT/ (first argument, default 8085),
 * takes POST /helpdesk/tickets.json, refuses with 400 a ticket without helpdesk_ticket, email or
 * subject, and otherwise numbers it, prints one line and answers 201 with that number.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public static class HelpDeskServer
{
    public static void Main(string[] args)
    {
        string lPort = args.Length > 0 ? args[0] : "8085";
        HttpListener lListener = new HttpListener();
        lListener.Prefixes.Add("http://127.0.0.1:" + lPort + "/");
        lListener.Start();
        Console.WriteLine("Helpdesk stand-in listening on http://127.0.0.1:" + lPort + "/");

        int lLastNumber = 0;
        while (true)
        {
            HttpListenerContext lContext = lListener.GetContext();
            HttpListenerRequest lRequest = lContext.Request;
            int lStatus = 404;
            string lBody = "{}";

            // Nothing here reads credentials from the request, so a ticket is accepted without
            // authentication, while the hosted helpdesk API refuses unauthenticated calls.
            if (lRequest.HttpMethod == "POST" && lRequest.Url.AbsolutePath == "/helpdesk/tickets.json")
            {
                JObject lTicket = null;
                try
                {
                    using (StreamReader lReader = new StreamReader(lRequest.InputStream, Encoding.UTF8))
                        lTicket = JObject.Parse(lReader.ReadToEnd())["helpdesk_ticket"] as JObject;
                }
                catch (JsonException)
                {
                }

                string lEmail = lTicket == null ? null : (string)lTicket["email"];
                string lSubject = lTicket == null ? null : (string)lTicket["subject"];
                if (string.IsNullOrEmpty(lEmail) || string.IsNullOrEmpty(lSubject))
                {
                    lStatus = 400;
                    lBody = "{\"error\":\"helpdesk_ticket, email and subject are required\"}";
                }
                else
                {
                    int lNumber = ++lLastNumber;
                    JArray lAttachments = lTicket["attachments"] as JArray;
                    Console.WriteLine("#" + lNumber + " " + lEmail + " \"" + lSubject + "\" "
                        + (lAttachments == null ? 0 : lAttachments.Count) + " attachment(s)");
                    lStatus = 201;
                    lBody = "{\"number\":" + lNumber + "}";
                }
            }

            byte[] lBytes = Encoding.UTF8.GetBytes(lBody);
            lContext.Response.StatusCode = lStatus;
            lContext.Response.ContentType = "application/json";
            lContext.Response.ContentLength64 = lBytes.Length;
            lContext.Response.OutputStream.Write(lBytes, 0, lBytes.Length);
            lContext.Response.Close();
        }
    }
}
