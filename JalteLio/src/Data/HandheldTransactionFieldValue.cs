/*
 * Pairs one field id with the text the operator entered for it; both are plain settable strings
 * with no checks, so either may be null or empty.
 */
using JalteLio.Data;

namespace JalteLio.Data
{
	public class HandheldTransactionFieldValue 
	{
		private string fieldId;
		private string fieldValue;
		
		public HandheldTransactionFieldValue() {}
		
		public HandheldTransactionFieldValue(string fieldId, string fieldValue)
		{
			this.fieldId = fieldId;
			this.fieldValue = fieldValue;
		}

		public string FieldId {
			get { return fieldId; }
			set { fieldId = value; }
		}
		
		public string FieldValue {
			get { return fieldValue; }
			set { fieldValue = value; }
		}
	}
}
