/*
 * Holds the server result of linking or unlinking items: entity and rule ids, icon type, response
 * text, a success flag, and a string-keyed set of per-item results. AllItemsValid reads each
 * item's ValidationFailed flag and ignores Success.
 */
using System.Collections.Generic;

namespace JalteLio.Data
{
	public class HandheldAssocDisassocResponse
	{
		private string entityId;
		private string ruleId;
		private string iconType;
		private string response;
		private bool success;
		
		private Dictionary<string, HandheldAssocDisassocResponseItem> handheldTransactionResponseItemList;

		/// <summary>
		/// The field is always null here, so the dictionary exists from construction; ItemList
		/// still guards against null on each read.
		/// </summary>
		public HandheldAssocDisassocResponse() {
			if (handheldTransactionResponseItemList == null) {
               handheldTransactionResponseItemList = new Dictionary<string, HandheldAssocDisassocResponseItem>();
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
		
		public string IconType {
			get { return iconType; }
			set { iconType = value; }
		}

		public string Response {
			get { return response; }
			set { response = value; }
		}
		
		public bool Success {
			get { return success; }
			set { success = value; }
		}

		public Dictionary<string, HandheldAssocDisassocResponseItem> ItemList {
            get {
                if (handheldTransactionResponseItemList == null) {
                    handheldTransactionResponseItemList = new Dictionary<string, HandheldAssocDisassocResponseItem>();
                }
                return handheldTransactionResponseItemList;
            }
		}
		
		/// <summary>
		/// Returns false at the first item whose ValidationFailed is true; an empty ItemList
		/// returns true, so a response with no items counts as all valid.
		/// </summary>
		public bool AllItemsValid()
		{
			foreach (HandheldAssocDisassocResponseItem h in ItemList.Values)
			{
				if (h.ValidationFailed)
				{
					return false;
				}
			}
			return true;
		}
	}
}
