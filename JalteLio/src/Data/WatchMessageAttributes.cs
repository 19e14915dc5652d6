/*
 * Pairs a description with a message text. The two-argument constructor takes the description
 * first, then the message; because both are strings, swapped arguments compile and are stored
 * without notice.
 */
using System;

namespace JalteLio.Data
{
    public class WatchMessageAttributes
    {
        private String desc;
        private String message;

        public WatchMessageAttributes() { }

        public WatchMessageAttributes(String desc, String message)
        {
            this.desc = desc;
            this.message = message;
        }

        public String Desc
        {
            get { return this.desc; }
            set { this.desc = value; }
        }

        public String Message
        {
            get { return this.message; }
            set { this.message = value; }
        }
    }
}
