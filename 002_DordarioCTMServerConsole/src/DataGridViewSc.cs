using System;
using System.Collections.Generic;
using System.Drawing;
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
                this.RowHeadersVisible = false;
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
