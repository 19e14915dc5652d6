/*
 * Holds one NurRespDiagGetReport, which may be null, fixed at construction and returned as given
 * by P0.
 */
using System;

namespace Com.Soltalin.Nurapi
{
	public class NurDiagReportEventArgs : EventArgs
	{

		private global::Com.Soltalin.Nurapi.NurRespDiagGetReport? p0;

		public NurDiagReportEventArgs(global::Com.Soltalin.Nurapi.NurRespDiagGetReport? p0)
		{
			this.p0 = p0;
		}

		public global::Com.Soltalin.Nurapi.NurRespDiagGetReport? P0
		{
			get
			{
				return p0;
			}
		}
	}
}
