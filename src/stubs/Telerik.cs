// Stand-in for Telerik's RadGridView: a DataGridView that shows the DataSource's rows in the
// columns the designer adds, in their order.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public class TableViewDefinition
    {
    }

    /// <summary>
    /// The setters map grid-column settings onto DataGridViewColumn properties and are write-only.
    /// </summary>
    public class GridViewDataColumn : DataGridViewColumn
    {
        public GridViewDataColumn() : this(new DataGridViewTextBoxCell()) { }
        protected GridViewDataColumn(DataGridViewCell cell) : base(cell) { }

        /// <summary>
        /// DataPropertyName binds the column to that field of the DataSource.
        /// </summary>
        public string FieldName { set { DataPropertyName = value; } }
        public bool IsVisible { set { Visible = value; } }
        /// <summary>
        /// The cast keeps the meaning because both enums use the same bit values; for example,
        /// MiddleRight is 64 in both.
        /// </summary>
        public ContentAlignment TextAlignment { set { DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; } }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn() : base(new DataGridViewImageCell()) { }
    }

    /// <summary>
    /// Columns, AllowAddNewRow and AutoSizeColumnsMode go straight through to the grid it was made
    /// for. EnableGrouping and ViewDefinition are only stored.
    /// </summary>
    public class MasterTemplate
    {
        RadGridView grid;
        public bool EnableGrouping;
        public TableViewDefinition ViewDefinition;

        internal MasterTemplate(RadGridView grid)
        {
            this.grid = grid;
        }

        public DataGridViewColumnCollection Columns { get { return grid.Columns; } }
        public bool AllowAddNewRow { set { grid.AllowUserToAddRows = value; } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            // Any mode other than Fill becomes None.
            set { grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
    }

    public class RadGridView : DataGridView
    {
        public MasterTemplate MasterTemplate { get; private set; }

        public RadGridView()
        {
            // This is set before any DataSource is assigned, so binding adds no columns of its
            // own.
            AutoGenerateColumns = false;
            MasterTemplate = new MasterTemplate(this);
        }
    }
}
