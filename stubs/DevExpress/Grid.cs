// Stand-in for DevExpress XtraGrid (not served by any registry here): GridControl is a details
// ListView showing the rows of its DataSource in the main view's visible columns, sorted as the
// view's SortInfo says, with the multi-selection the activity log (FormLog) reads. Written from the callers.
using System;
using System.Collections;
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
		public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
		{
			SummaryType = summaryType;
			FieldName = fieldName;
			DisplayFormat = displayFormat;
		}
	}

	public class GridControl : ListView, ISupportInitialize
	{
		private object _DataSource;
		private BaseView _MainView;
		private bool _Initializing;

		public GridControl()
		{
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
		}

		public GridLookAndFeel LookAndFeel { get; } = new GridLookAndFeel();
		public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
		public List<BaseView> ViewCollection { get; } = new List<BaseView>();

		public BaseView MainView
		{
			get { return _MainView; }
			set
			{
				_MainView = value;
				if (value != null)
					value.GridControl = this;
			}
		}

		/// <summary>A list, list source or BindingSource; a bound list's changes refresh the rows.</summary>
		public object DataSource
		{
			get { return _DataSource; }
			set
			{
				IBindingList old = _DataSource as IBindingList;
				if (old != null)
					old.ListChanged -= DataSource_ListChanged;
				_DataSource = value;
				IBindingList list = value as IBindingList;
				if (list != null)
					list.ListChanged += DataSource_ListChanged;
				RefreshData();
			}
		}

		/// <summary>The data source's rows as they are now.</summary>
		internal IEnumerable<object> GetDataRows()
		{
			IList list = _DataSource == null ? null : ListBindingHelper.GetList(_DataSource) as IList;
			return list == null ? Enumerable.Empty<object>() : list.Cast<object>().ToList();
		}

		private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			RefreshData();
		}

		private void RefreshData()
		{
			if (!_Initializing && _MainView != null)
				_MainView.RefreshData();
		}

		/// <summary>Replaces the shown columns (when they differ) and rows.</summary>
		internal void ShowRows(IList<GridColumn> columns, IEnumerable<string[]> rows, bool multiSelect)
		{
			BeginUpdate();
			if (Columns.Count != columns.Count || columns.Where((c, i) => Columns[i].Text != c.Caption).Any())
			{
				Columns.Clear();
				foreach (GridColumn column in columns)
					Columns.Add(column.Caption, column.Width);
			}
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
			Views.Grid.GridView view = _MainView as Views.Grid.GridView;
			if (view != null)
				view.RaiseSelectionChanged();
		}

		public void BeginInit() { _Initializing = true; }

		public void EndInit()
		{
			_Initializing = false;
			RefreshData();
		}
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
		public int VisibleIndex { get; set; } = -1;
		public int Width { get; set; } = 150;
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();

		/// <summary>The row's value of FieldName (null when the row has no such property).</summary>
		public object GetValue(object row)
		{
			PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(FieldName, false);
			return property == null ? null : property.GetValue(row);
		}

		/// <summary>The text the grid shows for the row's value.</summary>
		public string GetDisplayText(object row)
		{
			object value = GetValue(row);
			string text = ColumnEdit == null ? null : ColumnEdit.GetDisplayText(value);
			if (text != null)
				return text;
			IFormattable formattable = value as IFormattable;
			if (formattable != null && DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString))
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
	public abstract class BaseView : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public GridControl GridControl { get; set; }

		/// <summary>Reloads the rows from the grid control's data source.</summary>
		public abstract void RefreshData();

		public abstract void BeginInit();
		public abstract void EndInit();
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { RowFocus }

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
		public bool Editable { get; set; } = true;
	}

	public class GridOptionsDetail
	{
		public bool ShowDetailTabs { get; set; } = true;
	}

	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool MultiSelect { get; set; }
		public bool UseIndicatorForSelection { get; set; } = true;
	}

	public class GridOptionsView
	{
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public bool ShowDetailButtons { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowPreviewLines { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
	}

	/// <summary>The grid's table view: columns, sort order, rows (row handle = shown position) and selection.</summary>
	public partial class GridView : BaseView
	{
		private bool _Initializing;
		private List<object> _Rows = new List<object>();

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
			get { return GridControl == null ? 0 : GridControl.SelectedIndices.Count; }
		}

		public int[] GetSelectedRows()
		{
			return GridControl == null ? new int[0] : GridControl.SelectedIndices.Cast<int>().ToArray();
		}

		/// <summary>The data row shown at the row handle, or null.</summary>
		public object GetRow(int rowHandle)
		{
			return rowHandle >= 0 && rowHandle < _Rows.Count ? _Rows[rowHandle] : null;
		}

		/// <summary>The visible columns in VisibleIndex order.</summary>
		private List<GridColumn> VisibleColumns
		{
			get { return Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList(); }
		}

		/// <summary>The shown rows as display texts of the visible columns.</summary>
		private IEnumerable<string[]> RowTexts(List<GridColumn> columns)
		{
			return _Rows.Select(row => columns.Select(c => c.GetDisplayText(row)).ToArray());
		}

		public override void RefreshData()
		{
			if (_Initializing || GridControl == null)
				return;
			IEnumerable<object> rows = GridControl.GetDataRows();
			IOrderedEnumerable<object> sorted = null;
			foreach (GridColumnSortInfo sort in SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None))
			{
				Func<object, object> key = sort.Column.GetValue;
				bool descending = sort.SortOrder == ColumnSortOrder.Descending;
				if (sorted == null)
					sorted = descending ? rows.OrderByDescending(key, Comparer<object>.Default) : rows.OrderBy(key, Comparer<object>.Default);
				else
					sorted = descending ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default);
			}
			_Rows = (sorted ?? rows).ToList();
			List<GridColumn> columns = VisibleColumns;
			GridControl.ShowRows(columns, RowTexts(columns), OptionsSelection.MultiSelect);
		}

		internal void RaiseSelectionChanged()
		{
			if (SelectionChanged != null)
				SelectionChanged(this, new SelectionChangedEventArgs());
		}

		public override void BeginInit() { _Initializing = true; }

		public override void EndInit()
		{
			_Initializing = false;
			RefreshData();
		}
	}
}
