// Stand-in for DevExpress XtraGrid (not served by any registry here): GridControl is a details
// ListView showing the rows of its DataSource in the main view's visible columns, sorted as the
// view's SortInfo says, with the multi-selection the activity log (FormLog) reads. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public class GridLookAndFeel
	{
		public bool UseDefaultLookAndFeel { get; set; }
		public bool UseWindowsXPTheme { get; set; }
	}

	public class GridSummaryItem
	{
		public SummaryItemType SummaryType { get; set; }
		public string FieldName { get; set; }
		public string DisplayFormat { get; set; }
	}

	public class GridGroupSummaryItem : GridSummaryItem
	{
		/// <summary>
		/// The showInGroupColumnFooter argument is ignored here; DevExpress keeps it as the item's
		/// ShowInGroupColumnFooter.
		/// </summary>
		public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
		{
			SummaryType = summaryType;
			FieldName = fieldName;
			DisplayFormat = displayFormat;
		}
	}

	public class GridControl : ListView, ISupportInitialize
	{
		private BindingSource _DataSource;

		public GridControl()
		{
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
		}

		public GridLookAndFeel LookAndFeel { get; } = new GridLookAndFeel();
		public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
		public List<BaseView> ViewCollection { get; } = new List<BaseView>();
		public GridView MainView { get; set; }

		/// <summary>The bound rows; their changes refresh the main view.</summary>
		public BindingSource DataSource
		{
			get { return _DataSource; }
			// Null throws here, as the setter subscribes to the list at once; DevExpress accepts
			// null and then shows no rows. Setting a source does not reload the rows here, so they
			// show only after EndInit or a list change, while DevExpress shows the new source at
			// once.
			set
			{
				_DataSource = value;
				value.ListChanged += delegate { MainView.RefreshData(); };
			}
		}

		/// <summary>Replaces the shown rows (the columns are laid out once).</summary>
		internal void ShowRows(IList<GridColumn> columns, IEnumerable<string[]> rows, bool multiSelect)
		{
			BeginUpdate();
			// Columns are added only on the first call, so later changes of visibility, order or
			// caption are not shown; DevExpress lays its columns out again when they change.
			if (Columns.Count == 0)
				foreach (GridColumn column in columns)
					Columns.Add(column.Caption, 150);
			Items.Clear();
			foreach (string[] cells in rows)
				Items.Add(new ListViewItem(cells));
			MultiSelect = multiSelect;
			EndUpdate();
			OnSelectedIndexChanged(EventArgs.Empty);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			MainView.RaiseSelectionChanged();
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class GridColumn : Component
	{
		public string Name { get; set; }
		public string Caption { get; set; }
		public string FieldName { get; set; }
		public bool Visible { get; set; }
		public int VisibleIndex { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();

		/// <summary>The row's value of FieldName.</summary>
		public object GetValue(object row)
		{
			return TypeDescriptor.GetProperties(row)[FieldName].GetValue(row);
		}

		/// <summary>The text the grid shows for the row's value.</summary>
		public string GetDisplayText(object row)
		{
			object value = GetValue(row);
			string text = ColumnEdit == null ? null : ColumnEdit.GetDisplayText(value);
			if (text != null)
				return text;
			IFormattable formattable = value as IFormattable;
			if (formattable != null && DisplayFormat.FormatString != null)
				return formattable.ToString(DisplayFormat.FormatString, null);
			return value == null ? string.Empty : value.ToString();
		}
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
		{
			Column = column;
			SortOrder = sortOrder;
		}

		public GridColumn Column { get; }
		public ColumnSortOrder SortOrder { get; }
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>Base of the grid's views (GridView is the only one).</summary>
	public abstract class BaseView : Component { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { RowFocus }

	/// <summary>
	/// These appearances are only stored; nothing here paints with them, unlike DevExpress, where
	/// they set the grid's colours and fonts.
	/// </summary>
	public class GridViewAppearances
	{
		public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
		public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
		public AppearanceObject FilterPanel { get; } = new AppearanceObject();
		public AppearanceObject FixedLine { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject GroupButton { get; } = new AppearanceObject();
		public AppearanceObject GroupFooter { get; } = new AppearanceObject();
		public AppearanceObject GroupPanel { get; } = new AppearanceObject();
		public AppearanceObject GroupRow { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject HorzLine { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject Preview { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject RowSeparator { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
		public AppearanceObject VertLine { get; } = new AppearanceObject();
	}

	public class GridOptionsBehavior
	{
		public bool AllowIncrementalSearch { get; set; }
		public bool Editable { get; set; }
	}

	public class GridOptionsDetail
	{
		public bool ShowDetailTabs { get; set; }
	}

	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool MultiSelect { get; set; }
		public bool UseIndicatorForSelection { get; set; }
	}

	public class GridOptionsView
	{
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public bool ShowDetailButtons { get; set; }
		public bool ShowIndicator { get; set; }
		public bool ShowPreviewLines { get; set; }
		public bool ShowVertLines { get; set; }
	}

	/// <summary>The grid's table view: columns, sort order, rows (row handle = shown position) and selection.</summary>
	public partial class GridView : BaseView, ISupportInitialize
	{
		private bool _Initializing;
		private List<object> _Rows = new List<object>();

		public string Name { get; set; }
		public GridControl GridControl { get; set; }
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		public BorderStyles BorderStyle { get; set; }
		public List<GridColumn> Columns { get; } = new List<GridColumn>();
		public Rectangle CustomizationFormBounds { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public string PaintStyleName { get; set; }
		public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

		public event SelectionChangedEventHandler SelectionChanged;

		public int SelectedRowsCount
		{
			get { return GridControl.SelectedIndices.Count; }
		}

		public int[] GetSelectedRows()
		{
			return GridControl.SelectedIndices.Cast<int>().ToArray();
		}

		/// <summary>The data row shown at the row handle, or null.</summary>
		public object GetRow(int rowHandle)
		{
			// A negative handle passes this check and throws here; DevExpress uses negative
			// handles for group rows and invalid positions and gives null for them.
			return rowHandle < _Rows.Count ? _Rows[rowHandle] : null;
		}

		/// <summary>The visible columns in VisibleIndex order.</summary>
		private List<GridColumn> VisibleColumns
		{
			get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
		}

		/// <summary>The shown rows as display texts of the visible columns.</summary>
		private IEnumerable<string[]> RowTexts(List<GridColumn> columns)
		{
			return _Rows.Select(row => columns.Select(c => c.GetDisplayText(row)).ToArray());
		}

		/// <summary>Reloads the rows from the grid control's data source, sorted by the one SortInfo column
		/// (Descending is the only sort order).</summary>
		public void RefreshData()
		{
			if (_Initializing)
				return;
			// Only the first SortInfo entry counts, and it always sorts descending whatever its
			// SortOrder; an empty SortInfo throws here, while DevExpress then keeps the data
			// source's order.
			_Rows = GridControl.DataSource.Cast<object>().OrderByDescending(SortInfo[0].Column.GetValue, Comparer<object>.Default).ToList();
			List<GridColumn> columns = VisibleColumns;
			GridControl.ShowRows(columns, RowTexts(columns), OptionsSelection.MultiSelect);
		}

		internal void RaiseSelectionChanged()
		{
			SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
		}

		public void BeginInit() { _Initializing = true; }

		public void EndInit()
		{
			_Initializing = false;
			RefreshData();
		}
	}
}
