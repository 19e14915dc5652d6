/*
 * Turns a deep-link URL into typed fields: the constructor reads each query parameter once through
 * HttpUtility.getParameter and stores the results. After that the properties are plain storage, so
 * setting Url later does not re-parse it or change any other value.
 */
using System;
using JalteLio.Utilities;
namespace JalteLio.Data
{
	public class CollarAssignmentDeepLink
	{
		private string url;
		private string token;
		private string aircraftReg;
		private string taskCardNumber;
		private EmTrackConstants.CollarAssignmentScreen screen;
		private string userId;
		private string companyCode;

		public CollarAssignmentDeepLink(string url)
		{
			this.url = url;
			token = HttpUtility.getParameter(url, "token");
			aircraftReg = HttpUtility.getParameter(url, "aircraftReg");
			taskCardNumber = HttpUtility.getParameter(url, "taskCardNumber");
			// The screen value is lowercased first, so "Transfer" and "TRANSFER" both pick
			// Transfer; any other value picks None.
			string screenParam = (HttpUtility.getParameter(url, "screen")).ToLower();
			if ("transfer".Equals(screenParam))
			{
				screen = EmTrackConstants.CollarAssignmentScreen.Transfer;
			}
			else if ("completion".Equals(screenParam))
			{
				screen = EmTrackConstants.CollarAssignmentScreen.Completion;
			}
			else
			{
				screen = EmTrackConstants.CollarAssignmentScreen.None;
			}
			// Only userId and companyCode are uppercased; for example userId=ab12 is stored as
			// AB12, while token, aircraftReg and taskCardNumber keep their case.
			userId = (HttpUtility.getParameter(url, "userId")).ToUpper();
			companyCode = (HttpUtility.getParameter(url, "companyCode")).ToUpper();
		}

		public string Url
		{
			get { return this.url; }
			set { this.url = value; }
		}

		public string Token
		{
			get { return this.token; }
			set { this.token = value; }
		}

		public string AircraftReg
		{
			get { return this.aircraftReg; }
			set { this.aircraftReg = value; }
		}

		public string TaskCardNumber
		{
			get { return this.taskCardNumber; }
			set { this.taskCardNumber = value; }
		}

		public EmTrackConstants.CollarAssignmentScreen Screen
		{
			get { return this.screen; }
			set { this.screen = value; }
		}

		public string UserId
		{
			get { return this.userId; }
			set { this.userId = value; }
		}

		public string CompanyCode
		{
			get { return this.companyCode; }
			set { this.companyCode = value; }
		}
	}
}
