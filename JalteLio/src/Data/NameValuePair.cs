/*
 * A display name with its code. ToString returns the name, so a list of pairs shows the names.
 */
using System;

namespace JalteLio.Data
{
    public class NameValuePair
    {
        private String name;
        private String value;

        public NameValuePair(String name, String value)
        {
            this.name = name;
            this.value = value;
        }

        public String Name
        {
            get { return this.name; }
        }

        public String Value
        {
            get { return this.value; }
        }

        override public String ToString()
        {
            return this.name;
        }
    }
}
