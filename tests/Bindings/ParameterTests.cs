using System;
using System.Linq;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;
using Xunit;

namespace EmTrack.Tests.Bindings
{
	public class ParameterTests
	{
		class Command : Java.Lang.Object, IQueryParameters, ISelectControlParameters, ISelectMaskParameters, IResponseParameters, ITransponderParameters
		{
			public QuerySelect QuerySelect { get; set; }
			public QuerySession QuerySession { get; set; }
			public QueryTarget QueryTarget { get; set; }
			public SelectAction SelectAction { get; set; }
			public SelectTarget SelectTarget { get; set; }
			public Databank SelectBank { get; set; }
			public string SelectData { get; set; }
			public int SelectLength { get; set; }
			public int SelectOffset { get; set; }
			public TriState IncludeDateTime { get; set; }
			public TriState UseAlert { get; set; }
			public TriState IncludeTransponderRssi { get; set; }
		}

		[Fact]
		public void EachGroupAppendsParsesBackAndResetsToDefaults ()
		{
			var sent = new Command { QueryTarget = QueryTarget.TargetB, SelectAction = SelectAction.DeassertSetBNotAssertSetA, SelectBank = Databank.User,
				SelectData = "AB12", SelectLength = 16, IncludeDateTime = TriState.Yes, UseAlert = TriState.No, IncludeTransponderRssi = TriState.Yes };
			var line = new Java.Lang.StringBuilder ();
			QueryParameters.AppendToCommandLine (sent, line);
			SelectControlParameters.AppendToCommandLine (sent, line);
			SelectMaskParameters.AppendToCommandLine (sent, line);
			ResponseParameters.AppendToCommandLine (sent, line, false);
			TransponderParameters.AppendToCommandLine (sent, line);
			Assert.Equal (" -qt TARGET_B -sa DEASSERT_SET_B_NOT_ASSERT_SET_A -sb USER -so 0 -sl 16 -sd AB12 -dt YES -r YES", line.ToString ());

			var read = new Command ();
			foreach (var p in line.ToString ().Split (" -", StringSplitOptions.RemoveEmptyEntries).Select (p => "-" + p))
				Assert.Single (new [] { QueryParameters.ParseParameterFor (read, p), SelectControlParameters.ParseParameterFor (read, p),
					SelectMaskParameters.ParseParameterFor (read, p), ResponseParameters.ParseParameterFor (read, p),
					TransponderParameters.ParseParameterFor (read, p) }, ok => ok);
			Assert.True (read.QueryTarget == QueryTarget.TargetB && read.SelectAction == SelectAction.DeassertSetBNotAssertSetA && read.SelectBank == Databank.User);
			Assert.True (read.SelectData == "AB12" && read.SelectLength == 16 && read.IncludeDateTime == TriState.Yes && read.IncludeTransponderRssi == TriState.Yes);

			QueryParameters.SetDefaultParametersFor (read);
			SelectControlParameters.SetDefaultParametersFor (read);
			SelectMaskParameters.SetDefaultParametersFor (read);
			ResponseParameters.SetDefaultParametersFor (read);
			TransponderParameters.SetDefaultParametersFor (read);
			Assert.True (read.QuerySelect == QuerySelect.All && read.QuerySession == QuerySession.Session0 && read.QueryTarget == QueryTarget.TargetA);
			Assert.True (read.SelectAction == SelectAction.NotSpecified && read.SelectTarget == SelectTarget.NotSpecified);
			Assert.True (read.SelectBank == Databank.ElectronicProductCode && read.SelectOffset == 32 && read.SelectLength == 0);
			Assert.True (read.IncludeDateTime == TriState.No && read.IncludeTransponderRssi == TriState.No);
		}
	}
}
