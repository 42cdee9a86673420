// Stand-in for LidorSystems.IntegralUI (not served by any package registry here): the base object of
// the list items, the Object* event arguments and delegates the tree raises, and the drag mode.
using System;

namespace LidorSystems.IntegralUI
{
	/// <summary>Base of the list items: the key that identifies an item and the caller's data.</summary>
	public class ObjectBase
	{
		public string Key { get; set; } = string.Empty;
		public object Tag { get; set; }
	}

	public class ObjectEventArgs : EventArgs
	{
		public ObjectEventArgs(object obj) { Object = obj; }
		public object Object { get; }
	}

	/// <summary>Label edit: Label is the text before (BeforeLabelEdit) or after (AfterLabelEdit) the edit.</summary>
	public class ObjectEditEventArgs : ObjectEventArgs
	{
		public ObjectEditEventArgs(object obj, string label) : base(obj) { Label = label; }
		public string Label { get; }
		public bool Cancel { get; set; }
	}

	public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
	public delegate void ObjectEditEventHandler(object sender, ObjectEditEventArgs e);

	public enum DragDropMode { Bounds }
}
