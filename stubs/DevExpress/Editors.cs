// Stand-in for DevExpress XtraGrid's helper assemblies (DevExpress.Data, DevExpress.Utils,
// DevExpress.XtraEditors; not served by any registry here): the enums, appearance and editor
// types the activity log grid's designer code (FormLog) sets. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { Descending }

	public enum SummaryItemType { Count }

	public class SelectionChangedEventArgs : EventArgs { }

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Utils
{
	public enum FormatType { Custom }

	/// <summary>How a column's values are turned into text (FormatString applies when set).</summary>
	public class FormatInfo
	{
		public string FormatString { get; set; }
		public FormatType FormatType { get; set; }
	}

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseFont { get; set; }
	}

	public class AppearanceObject
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public LinearGradientMode GradientMode { get; set; }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
	}

	/// <summary>Serialized image list of a designer resource.</summary>
	[Serializable]
	public class ImageCollectionStreamer { }

	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection(IContainer container) { container?.Add(this); }

		public ImageCollectionStreamer ImageStream { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { NoBorder }

	public enum ButtonPredefines { Combo }

	public class EditorButton
	{
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public ButtonPredefines Kind { get; }
	}

	/// <summary>Maps a cell value to the text (and image index) shown for it.</summary>
	public class ImageComboBoxItem
	{
		public ImageComboBoxItem(string description, object value, int imageIndex)
		{
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}

		public string Description { get; }
		public object Value { get; }
		public int ImageIndex { get; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	using DevExpress.XtraEditors.Controls;

	/// <summary>Cell editor settings a column refers to through ColumnEdit.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public bool AutoHeight { get; set; }

		/// <summary>Text shown for a value, or null to use the column's own formatting.</summary>
		public virtual string GetDisplayText(object value) { return null; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class RepositoryItemImageComboBox : RepositoryItem
	{
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
		public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();
		public object SmallImages { get; set; }

		public override string GetDisplayText(object value)
		{
			ImageComboBoxItem item = Items.Find(i => Equals(i.Value, value));
			return item == null ? null : item.Description;
		}
	}
}
