// Stand-in for the Java classes com.uk.cynenia.rfid.asciiprotocol.parameters.{Query,SelectControl,SelectMask,Response,
// Transponder}Parameters of the Cynenia ASCII-protocol SDK and the enumerations they use. Each class writes the values
// of a parameter object onto a command line, parses one parameter back and sets the defaults. Command-line syntax: each
// parameter is " -<switch> <value>"; an enumeration value is its constant name (e.g. " -qt TARGET_A"), a number in
// decimal, a text as is; a parameter whose value is null, NOT_SPECIFIED or empty text is left out. ParseParameterFor
// takes one "-<switch> <value>" and returns whether it was a parameter of that group with a valid value.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Devices.Cynenia
{
	public static class Enumerations
	{
		public const string Package = "com/uk/cynenia/rfid/asciiprotocol/enumerations/";

		public static void Define ()
		{
			JavaEnum.Define (Package + "TriState", "NOT_SPECIFIED", "YES", "NO");
			JavaEnum.Define (Package + "Databank", "RESERVED", "ELECTRONIC_PRODUCT_CODE", "TRANSPONDER_IDENTIFIER", "USER");
			JavaEnum.Define (Package + "QuerySelect", "ALL", "DESELECTED", "SELECTED");
			JavaEnum.Define (Package + "QuerySession", "SESSION_0", "SESSION_1", "SESSION_2", "SESSION_3");
			JavaEnum.Define (Package + "QueryTarget", "TARGET_A", "TARGET_B");
			JavaEnum.Define (Package + "SelectAction", "NOT_SPECIFIED", "DEASSERT_SET_B_NOT_ASSERT_SET_A", "DEASSERT_SET_B_NOT_NOTHING_NOTHING");
			JavaEnum.Define (Package + "SelectTarget", "NOT_SPECIFIED", "SESSION_0", "SESSION_1", "SESSION_2", "SESSION_3");
			JavaEnum.Define (Package + "SwitchAction", "OFF", "BARCODE", "INVENTORY");
		}
	}

	/// <summary>One parameter: its switch, its Java property, its JNI type and its default.</summary>
	public sealed record Parameter (string Switch, string Property, string JniType, object Default);

	/// <summary>The helper of one parameter group; <typeparamref name="T"/> is the Java class, whose static methods are these.</summary>
	public class ParameterGroup<T> where T : ParameterGroup<T>, new()
	{
		protected static readonly T Group = new T ();

		public static void appendToCommandLine (object p, System.Text.StringBuilder line) => Group.Append (p, line);
		public static bool parseParameterFor (object p, string text) => Group.Parse (p, text);
		public static void setDefaultParametersFor (object p) => Group.SetDefaults (p);

		readonly Parameter [] parameters;

		protected ParameterGroup (params Parameter [] parameters) => this.parameters = parameters;

		protected static Parameter Enum (string sw, string property, string enumeration, string defaultConstant) =>
			new Parameter (sw, property, "L" + Enumerations.Package + enumeration + ";", defaultConstant);

		protected void Append (object p, System.Text.StringBuilder line, Func<Parameter, bool> include = null)
		{
			foreach (var q in parameters.Where (include ?? (_ => true))) {
				var text = JavaVM.Call (p, "get" + q.Property, "()" + q.JniType)?.ToString ();
				if (!string.IsNullOrEmpty (text) && text != "NOT_SPECIFIED")
					line.Append (" -").Append (q.Switch).Append (' ').Append (text);
			}
		}

		protected bool Parse (object p, string text)
		{
			var parts = (text ?? "").Trim ().Split (' ', 2);
			var q = parameters.FirstOrDefault (x => "-" + x.Switch == parts [0]);
			var value = q == null || parts.Length < 2 ? null : Value (q, parts [1].Trim ());
			if (value == null)
				return false;
			Set (p, q, value);
			return true;
		}

		protected void SetDefaults (object p)
		{
			foreach (var q in parameters)
				Set (p, q, Value (q, q.Default?.ToString ()));
		}

		static object Value (Parameter q, string text) => text == null ? null
			: q.JniType == "I" ? (int.TryParse (text, out var n) ? n : null)
			: q.JniType == "Ljava/lang/String;" ? text
			: JavaEnum.Of (q.JniType.Substring (1, q.JniType.Length - 2), text);

		static void Set (object p, Parameter q, object value) => JavaVM.Call (p, "set" + q.Property, "(" + q.JniType + ")V", value);
	}

	public class QueryParameters : ParameterGroup<QueryParameters>
	{
		public QueryParameters () : base (Enum ("qs", "QuerySelect", "QuerySelect", "ALL"), Enum ("qe", "QuerySession", "QuerySession", "SESSION_0"),
			Enum ("qt", "QueryTarget", "QueryTarget", "TARGET_A")) { }
	}

	public class SelectControlParameters : ParameterGroup<SelectControlParameters>
	{
		public SelectControlParameters () : base (Enum ("sa", "SelectAction", "SelectAction", "NOT_SPECIFIED"),
			Enum ("st", "SelectTarget", "SelectTarget", "NOT_SPECIFIED")) { }
	}

	public class SelectMaskParameters : ParameterGroup<SelectMaskParameters>
	{
		public SelectMaskParameters () : base (Enum ("sb", "SelectBank", "Databank", "ELECTRONIC_PRODUCT_CODE"), new Parameter ("so", "SelectOffset", "I", 32),
			new Parameter ("sl", "SelectLength", "I", 0), new Parameter ("sd", "SelectData", "Ljava/lang/String;", "")) { }
	}

	public class ResponseParameters : ParameterGroup<ResponseParameters>
	{
		public ResponseParameters () : base (Enum ("dt", "IncludeDateTime", "TriState", "NO"), Enum ("al", "UseAlert", "TriState", "NOT_SPECIFIED")) { }

		/// <summary>Without <paramref name="alert"/> the alert switch is left out (commands that cannot sound one).</summary>
		public static void appendToCommandLine (object p, System.Text.StringBuilder line, bool alert) =>
			Group.Append (p, line, q => alert || q.Switch != "al");
	}

	public class TransponderParameters : ParameterGroup<TransponderParameters>
	{
		public TransponderParameters () : base (Enum ("r", "IncludeTransponderRssi", "TriState", "NO")) { }
	}
}
