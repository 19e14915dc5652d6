/*
 * Holds one collar assignment as plain mutable state: the task card, aircraft panel and circuit
 * breaker it belongs to, the collar's code and EPC, retain details, a completion flag, a confirmed
 * collar code and an external entity code. Every setter stores its value as given, with no checks
 * or links between properties.
 */
namespace JalteLio.Data
{
	public class CollarAssignment
	{
		private string taskCardNumber;
		private string aircraftPanelCode;
		private string circuitBreakerNumber;
		private string collarCode;
		private string collarEpc;
		private string retainTaskCardNumber;
		private bool retain;
		private bool isComplete;
		/// <summary>
		/// Kept apart from CollarCode; setting either one leaves the other unchanged.
		/// </summary>
		private string confirmedCollarCode;
		private string externalEntityCode;

		/// <summary>
		/// A new assignment starts as not complete, and all of its strings start null.
		/// </summary>
		public CollarAssignment()
		{
			this.isComplete = false;
		}

		public string TaskCardNumber
		{
			get { return this.taskCardNumber; }
			set { this.taskCardNumber = value; }
		}

		public string AircraftPanelCode
		{
			get { return this.aircraftPanelCode; }
			set { this.aircraftPanelCode = value; }
		}

		public string CircuitBreakerNumber
		{
			get { return this.circuitBreakerNumber; }
			set { this.circuitBreakerNumber = value; }
		}

		public string CollarCode
		{
			get { return this.collarCode; }
			set { this.collarCode = value; }
		}

		public string CollarEpc
		{
			get { return this.collarEpc; }
			set { this.collarEpc = value; }
		}

		public string RetainTaskCardNumber
		{
			get { return this.retainTaskCardNumber; }
			set { this.retainTaskCardNumber = value; }
		}

		public bool IsComplete
		{
			get { return this.isComplete; }
			set { this.isComplete = value; }
		}

		public bool Retain
		{
			get { return this.retain; }
			set { this.retain = value; }
		}

		public string ConfirmedCollarCode
		{
			get { return this.confirmedCollarCode; }
			set { this.confirmedCollarCode = value; }
		}

		public string ExternalEntityCode
		{
			get { return this.externalEntityCode; }
			set { this.externalEntityCode = value; }
		}
	}
}
