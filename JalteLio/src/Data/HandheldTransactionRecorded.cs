/*
 * Collects what the operator recorded for one transaction: entity, rule and button ids, batch
 * number, location code and a list of field values. The list exists from construction and has no
 * setter, so callers add entries to it directly.
 */
using JalteLio.Data;
using System.Collections.Generic;

namespace JalteLio.Data
{
	public class HandheldTransactionRecorded
	{
		private string entityId;
		private string ruleId;
		private string buttonId;
		private string batchNumber;
		private string locationCode;
		
		private List<HandheldTransactionFieldValue> fieldValues;

		public HandheldTransactionRecorded() {
			if (fieldValues == null) {
               fieldValues = new List<HandheldTransactionFieldValue>();
            }
		}
		
		public string EntityId {
			get { return entityId; }
			set { entityId = value; }
		}
		
		public string RuleId {
			get { return ruleId; }
			set { ruleId = value; }
		}
		
		public string ButtonId {
			get { return buttonId; }
			set { buttonId = value; }
		}
		
		public string BatchNumber {
			get { return batchNumber; }
			set { batchNumber = value; }
		}
		
		public string LocationCode {
			get { return locationCode; }
			set { locationCode = value; }
		}

		/// <summary>
		/// Entries stay in the order they were added, and repeated field ids are kept because
		/// nothing here checks for them.
		/// </summary>
		public List<HandheldTransactionFieldValue> FieldValues {
			get {
				if (fieldValues == null) {
					fieldValues = new List<HandheldTransactionFieldValue>();
				}
				return fieldValues;
			}
		}
	}
}
