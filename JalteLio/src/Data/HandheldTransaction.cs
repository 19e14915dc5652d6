/*
 * Describes one menu action: its menu text, label, button text and two switches, one for RFID
 * scanning and one for association. ToString returns the label, not the menu text, so text made
 * from the object shows the label.
 */
using System;

namespace JalteLio.Data
{
    public class HandheldTransaction
    {
        private String menuText;
        private String label;
        private String buttonText;
        private bool enableRfidScan;
        private bool associationDisassociation;

        public HandheldTransaction() { }

        /// <summary>
        /// Sets only the three texts; EnableRfidScan and AssociationDisassociation stay false until
        /// assigned.
        /// </summary>
        public HandheldTransaction(String menuText, String label, String buttonText)
        {
            this.menuText = menuText;
            this.label = label;
            this.buttonText = buttonText;
        }

        public String MenuText
        {
            get { return this.menuText; }
            set { this.menuText = value; }
        }

        public String Label
        {
            get { return this.label; }
            set { this.label = value; }
        }

        public String ButtonText
        {
            get { return this.buttonText; }
            set { this.buttonText = value; }
        }

        public bool EnableRfidScan
        {
            get { return this.enableRfidScan; }
            set { this.enableRfidScan = value; }
        }

        public bool AssociationDisassociation
        {
            get { return this.associationDisassociation; }
            set { this.associationDisassociation = value; }
        }

        /// <summary>
        /// Returns null until Label is set, even when MenuText is filled.
        /// </summary>
        public override String ToString()
        {
            return this.label;
        }
    }
}
