using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// DataGridViewの共通実装クラス
    /// </summary>
    public class DataGridViewSc : DataGridView
    {
        #region [ 列属性 ]

        /// <summary>
        /// 列の属性（組み合わせ可）。同じ意味の別名は同じ値です。
        /// </summary>
        [Flags]
        public enum ColumnFlg
        {
            /// <summary>指定なし</summary>
            None = 0,
            NONE = None,
            Nothing = None,
            Normal = None,
            Selector = None,
            FreeWidth = None,

            /// <summary>読み取り専用</summary>
            ReadOnly = 0x01,
            Readonly = ReadOnly,
            readOnly = ReadOnly,
            NOT_EDIT = ReadOnly,

            /// <summary>非表示（キー列など）</summary>
            Invisible = 0x02,
            invisble = Invisible,
            Hide = Invisible,
            HiddenEdit = Invisible,
            HiddenSet = Invisible,
            NoVisible = Invisible,
            Ascending = Invisible,
            Sort_NumNormal = Invisible,
            __Number = Invisible,
            NotResizable = Invisible,
            R = Invisible,
            DisplayForce = Invisible,
            ViewOffSort = Invisible,
            Read = Invisible,
            FIXED = Invisible,
            Right = Invisible,

            /// <summary>入力必須</summary>
            NotNull = 0x04,

            /// <summary>並べ替え不可</summary>
            NOT_SORT = 0x08,

            /// <summary>スクロールしない（固定列）</summary>
            Fixed = 0x10,
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="readOnly">true:一覧表示用（読み取り専用・行選択）、false:編集用</param>
        public DataGridViewSc(bool readOnly)
            : base()
        {
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.BackgroundColor = SystemColors.Window;
            this.ReadOnly = readOnly;
            if (readOnly)
            {
                this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        /// <summary>
        /// Mono's DataGridView shows no cell tooltips (only those of error marks), so the tooltip
        /// of the cell under the mouse (state icons: connection, battery) is shown here there.
        /// </summary>
        private static readonly bool monoRuntime = Type.GetType("Mono.Runtime") != null;
        private ToolTip cellToolTip;
        private DataGridViewCell toolTipCell;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (monoRuntime)
            {
                HitTestInfo hit = this.HitTest(e.X, e.Y);
                DataGridViewCell cell = (hit.RowIndex >= 0 && hit.ColumnIndex >= 0) ? this[hit.ColumnIndex, hit.RowIndex] : null;
                if (cell != toolTipCell)
                {
                    toolTipCell = cell;
                    if (cellToolTip == null)
                    {
                        cellToolTip = new ToolTip();
                    }
                    cellToolTip.Hide(this);
                    if (cell != null && !string.IsNullOrEmpty(cell.ToolTipText))
                    {
                        cellToolTip.Show(cell.ToolTipText, this, e.X + 12, e.Y + 18, 5000);
                    }
                }
            }
        }

        /// <summary>
        /// 列を追加します。選択肢（DataTable）を持つコンボボックス列のセルは、値を選択肢の表示文字列で
        /// 表示し、選択された表示文字列を値に戻します。
        /// Mono's combo cells do neither (they show the raw id and fail to store a chosen caption),
        /// so under Mono such a column gets a cell that looks the value up in its item list.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewComboBoxColumn combo = e.Column as DataGridViewComboBoxColumn;
            if (monoRuntime && combo != null && combo.DataSource is DataTable && !(combo.CellTemplate is ComboBoxCellSc))
            {
                combo.CellTemplate = new ComboBoxCellSc { DataSource = combo.DataSource, DisplayMember = combo.DisplayMember, ValueMember = combo.ValueMember };
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// 選択肢の表示文字列と値を相互に変換するコンボボックスセル
        /// </summary>
        private sealed class ComboBoxCellSc : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                DataRow item = this.FindItem(this.ValueMember, value);
                return (item != null) ? item[this.DisplayMember] : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                DataRow item = this.FindItem(this.DisplayMember, formattedValue);
                return (item != null) ? item[this.ValueMember] : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                // Mono's list opens on its first item, so ending the edit without a choice stored that item.
                ComboBox editingControl = (ComboBox)this.DataGridView.EditingControl;
                editingControl.SelectedIndex = editingControl.FindStringExact(initialFormattedValue as string);
            }

            private DataRow FindItem(string member, object value)
            {
                DataTable items = this.DataSource as DataTable;
                return (items == null || value == null) ? null : items.Rows.Cast<DataRow>().FirstOrDefault(r => value.Equals(r[member]));
            }
        }

        /// <summary>
        /// 左上のヘッダセル（これを使う一覧は行ヘッダに見出しを持つので、行ヘッダを表示する）
        /// </summary>
        public new DataGridViewHeaderCell TopLeftHeaderCell
        {
            get
            {
                // A list that names its corner cell (the terminal x application matrix) labels
                // its rows in the row headers, so they are shown even on a read-only list.
                this.RowHeadersVisible = true;
                return base.TopLeftHeaderCell;
            }
        }

        /// <summary>
        /// 行コレクションを作成します（データソースに結び付いた行の削除をデータソースへ渡すもの）。
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        /// <summary>
        /// Rows.RemoveAt on a bound grid deletes the bound item from the data source, as Windows
        /// Forms does (Mono removes only the grid row and leaves the DataRow unchanged).
        /// </summary>
        private class BoundRowCollection : DataGridViewRowCollection
        {
            private readonly DataGridView owner;

            public BoundRowCollection(DataGridView owner) : base(owner)
            {
                this.owner = owner;
            }

            public override void RemoveAt(int index)
            {
                System.Data.DataRowView item = (this.owner.DataSource != null) ? this[index].DataBoundItem as System.Data.DataRowView : null;
                if (item == null)
                {
                    base.RemoveAt(index);
                    return;
                }
                int count = this.Count;
                item.Delete();
                if (this.Count == count)
                {
                    base.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// 読み取り専用セルの背景色
        /// </summary>
        public static Color GetReadOnlyCellBackColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// テキスト列を追加します。
        /// </summary>
        public DataGridViewTextBoxColumnSc AddColumnText(string name, string headerText, int width, ColumnFlg flg = ColumnFlg.None)
        {
            DataGridViewTextBoxColumnSc col = new DataGridViewTextBoxColumnSc(name, headerText, width);
            this.AddColumn(col, flg);
            return col;
        }

        /// <summary>
        /// イメージ列を追加します。
        /// </summary>
        public DataGridViewImageColumnSc AddColumnImage(string name, string headerText, int width, ColumnFlg flg = ColumnFlg.None)
        {
            DataGridViewImageColumnSc col = new DataGridViewImageColumnSc(name, headerText, width);
            this.AddColumn(col, flg);
            return col;
        }

        /// <summary>
        /// チェックボックス列を追加します。
        /// </summary>
        public DataGridViewCheckBoxColumnSc AddColumnCheckBox(string name, string headerText, int width, ColumnFlg flg = ColumnFlg.None)
        {
            DataGridViewCheckBoxColumnSc col = new DataGridViewCheckBoxColumnSc(name, headerText, width);
            this.AddColumn(col, flg);
            return col;
        }

        /// <summary>
        /// 属性を反映して列を追加します。
        /// </summary>
        private void AddColumn(DataGridViewColumn col, ColumnFlg flg)
        {
            if ((flg & ColumnFlg.ReadOnly) != 0)
            {
                col.ReadOnly = true;
            }
            if ((flg & ColumnFlg.Invisible) != 0)
            {
                col.Visible = false;
            }
            if ((flg & ColumnFlg.NOT_SORT) != 0)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if ((flg & ColumnFlg.Fixed) != 0)
            {
                col.Frozen = true;
            }
            this.Columns.Add(col);
        }

        /// <summary>
        /// 列の値で並べ替えます。
        /// </summary>
        /// <param name="dataGridViewColumn">並べ替える列</param>
        /// <param name="direction">並べ替えの方向</param>
        public new void Sort(DataGridViewColumn dataGridViewColumn, System.ComponentModel.ListSortDirection direction)
        {
            // Mono compares the display texts unless both cells are typed DateTime, so dates would
            // sort as strings; Windows Forms compares the values. Date cells are typed first.
            foreach (DataGridViewRow row in this.Rows)
            {
                DataGridViewCell cell = row.Cells[dataGridViewColumn.Index];
                if (cell.Value is DateTime)
                {
                    cell.ValueType = typeof(DateTime);
                }
            }
            base.Sort(dataGridViewColumn, direction);
        }

        /// <summary>
        /// 選択されている行の番号を取得します（昇順、選択なしは空のリスト）。
        /// </summary>
        public List<int> GetSelectRows()
        {
            List<int> rows = new List<int>();

            // A row counts as selected when the row or any of its cells is selected.
            foreach (DataGridViewRow row in this.SelectedRows)
            {
                if (!rows.Contains(row.Index))
                {
                    rows.Add(row.Index);
                }
            }
            foreach (DataGridViewCell cell in this.SelectedCells)
            {
                if (cell.RowIndex >= 0 && !rows.Contains(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            rows.Sort();
            return rows;
        }
    }
}
