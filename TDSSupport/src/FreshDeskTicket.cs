/*
 * The helpdesk ticket that TicketSubmitWindow.SendTicket fills in and posts; Newtonsoft.Json writes
 * each public field under its own name, so the JSON root is helpdesk_ticket.
 */
using System.Collections.Generic;

namespace TDSSupport
{
    public class FreshDeskTicket
    {
        public Helpdesk_Ticket helpdesk_ticket = new Helpdesk_Ticket();

        public class Helpdesk_Ticket
        {
            public string email;
            public string name;
            public string subject;
            public string description;
            public string ticket_type;
            public Custom_Field custom_field = new Custom_Field();
            public List<Attachment> attachments = new List<Attachment>();
            public string fs_gui_5;
            public string fs_gui_5_fieldname;

            public class Custom_Field
            {
                public string status;
                public string cf_product_fieldname;
                public string cf_product;
            }

            public class Attachment
            {
                public string resource;
            }
        }
    }
}
