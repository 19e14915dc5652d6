/*
 * Carries one tag's result from a handheld associate or disassociate request: the tag EPC,
 * external entity code, entity ID, status and message text, and a validation-failed flag. Fields
 * are set either by the full constructor or one by one through the properties.
 */
namespace JalteLio.Data
{
	public class HandheldAssocDisassocResponseItem
	{
		private string tagEpc;
		private string externalEntityCode;
		private string entityId;
		private string status;
		private string message;
		private bool validationFailed;

		public HandheldAssocDisassocResponseItem()
		{
			// Without arguments, every string stays null and the item counts as not failed.
			this.validationFailed = false;
		}

		public HandheldAssocDisassocResponseItem(string tagEpc, string externalEntityCode, string entityId, string status, string message, bool validationFailed)
		{
			this.TagEpc = tagEpc;
			this.ExternalEntityCode = externalEntityCode;
			this.EntityId = entityId;
			this.Status = status;
			this.Message = message;
			this.ValidationFailed = validationFailed;
		}

		public string TagEpc
		{
			get { return this.tagEpc; }
			set { this.tagEpc = value; }
		}

		public string ExternalEntityCode
		{
			get { return this.externalEntityCode; }
			set { this.externalEntityCode = value; }
		}

		public string EntityId
		{
			get { return this.entityId; }
			set { this.entityId = value; }
		}

		public string Status
		{
			get { return this.status; }
			set { this.status = value; }
		}

		public string Message
		{
			get { return this.message; }
			set { this.message = value; }
		}

		public bool ValidationFailed
		{
			get { return this.validationFailed; }
			set { this.validationFailed = value; }
		}

		/// <summary>
		/// Shows the item by its tag EPC alone, or null if none was set.
		/// </summary>
		public override string ToString()
		{
			return tagEpc;
		}
	}
}
