/*
 * Describes a response button by its label, its id and a validate-fields flag. ToString returns
 * the label.
 */
using System;

namespace JalteLio.Data
{
    public class HandheldTransactionResponseButton
    {
        private String label;
        private bool validateFields;
        private String buttonId;

        public HandheldTransactionResponseButton() { }

        /// <summary>
        /// Takes the label, then the flag, then the id, although the body assigns the id first; the
        /// order of assignment has no effect. Because label and id are both strings, passing them
        /// swapped still compiles.
        /// </summary>
        public HandheldTransactionResponseButton(String label, bool validateFields, String buttonId)
        {
            this.buttonId = buttonId;
            this.label = label;
            this.validateFields = validateFields;
        }

        public String ButtonId
        {
            get { return this.buttonId; }
            set { this.buttonId = value; }
        }

        public String Label
        {
            get { return this.label; }
            set { this.label = value; }
        }

        public bool ValidateFields
        {
            get { return this.validateFields; }
            set { this.validateFields = value; }
        }

        public override String ToString()
        {
            return this.label;
        }
    }
}
