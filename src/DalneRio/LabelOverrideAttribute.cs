using UnityEngine;

namespace DalneRio {
	/// <summary>
	/// The label the inspector shows for a field.
	/// </summary>
	public class LabelOverrideAttribute : PropertyAttribute {
		public string label;

		public LabelOverrideAttribute (string label) {
			this.label = label;
		}
	}
}
