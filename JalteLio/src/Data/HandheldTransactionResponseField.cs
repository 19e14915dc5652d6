/*
 * Describes one input field that a scan response asks the operator to fill: its id, type, a
 * mandatory flag, separate comparator and value pairs for errors and warnings, a maximum size and
 * a label. Everything is stored as given and nothing here evaluates the comparators, so whatever
 * checks an entered value must pair each comparator with its matching value.
 */
using JalteLio.Data;

namespace JalteLio.Data
{
	public class HandheldTransactionResponseField	
	{
		private string fieldId;
		private string type;
		private bool isMandatory;
		private string errorComparator;
		private string warnComparator;
		private string errorValue;
		private string warnValue;
		/// <summary>
		/// No range is enforced, so zero or negative sizes are kept exactly as set.
		/// </summary>
		private int maxSize;
		private string label;
		
		public HandheldTransactionResponseField() {}
		
		public HandheldTransactionResponseField(
			string fieldId, 
			string type, 
			bool isMandatory, 
			string errorComparator, 
			string warnComparator,
			string errorValue,
			string warnValue,
			int maxSize,
			string label)
		{
			this.fieldId = fieldId;
			this.type = type;
			this.isMandatory = isMandatory;
			this.errorComparator = errorComparator;
			this.warnComparator = warnComparator;
			this.errorValue = errorValue;
			this.warnValue = warnValue;
			this.maxSize = maxSize;
			this.label = label;
		}

		public string FieldId {
			get {return fieldId;}
			set {fieldId = value;}
		}
		
		public string Type {
			get {return type;}
			set {type = value;}
		}
		
		public bool IsMandatory {
			get {return isMandatory;}
			set {isMandatory = value;}
		}
		
		public string ErrorComparator {
			get {return errorComparator;}
			set {errorComparator = value;}
		}
		
		public string WarnComparator {
			get {return warnComparator;}
			set {warnComparator = value;}
		}
		
		public string ErrorValue {
			get {return errorValue;}
			set {errorValue = value;}
		}
		
		public string WarnValue {
			get {return warnValue;}
			set {warnValue = value;}
		}
		
		public int MaxSize {
			get {return maxSize;}
			set {maxSize = value;}
		}

		public string Label {
			get {return label;}
			set {label = value;}
		}
		
		/// <summary>
		/// The text form is the label alone, so any display that calls ToString shows the label, or
		/// null when none was set.
		/// </summary>
		public override string ToString()
		{
			return label;
		}
	}
}
