/*
 * Shows the Members table in a read-only grid from which a member is picked for an open Cards
 * form. The Load handler binds the select result. A double-click passes the current row's name,
 * family, cmeli and picture to GetMemberName on Cards, then closes this list. Without an open
 * Cards form, the double-click does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;

namespace Manegment_Gym
{
    public class memberlists : Form
    {
        private PanelEx panelEx1;
        private RadGridView dgv_memberlists;
        private System.ComponentModel.IContainer components = null;

        public memberlists()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created along with the form and used by the Load handler to run the member query.
        /// </summary>
        DataBase db = new DataBase();
        static OleDbConnection con = new OleDbConnection(Connection.con);

        private void memberlists_Load(object sender, EventArgs e)
        {
            // The hidden picture column and the second id column are filled only if the query
            // result has fields named picture and id.
            dgv_memberlists.DataSource = db.MySelect("select * from Members");
        }

        /// <summary>
        /// Cards is found by its form Name in Application.OpenForms. The CurrentRow null check
        /// stops the handler on an empty grid or when no row is current.
        /// </summary>
        private void dgv_memberlists_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Application.OpenForms["Cards"] != null)
            {
                if (dgv_memberlists.CurrentRow == null)
                    return;
                Cards f = (Cards)Application.OpenForms["Cards"];
                // Cells are read by position in the column list: 1 name, 2 family, 3 cmeli, 4 the
                // hidden picture column. Reordering columns in InitializeComponent changes what
                // Cards receives; an empty picture cell is handed on as null.
                f.GetMemberName(dgv_memberlists.CurrentRow.Cells[1].Value.ToString(), dgv_memberlists.CurrentRow.Cells[2].Value.ToString(), dgv_memberlists.CurrentRow.Cells[3].Value.ToString(), dgv_memberlists.CurrentRow.Cells[4].Value as byte[]);
               // Close runs only after GetMemberName returns, so an exception thrown there leaves
               // this list open.
               this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn1 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panelEx1 = new PanelEx();
            this.dgv_memberlists = new RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_memberlists)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(447, 287);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // dgv_memberlists
            // 
            this.dgv_memberlists.Dock = DockStyle.Fill;
            this.dgv_memberlists.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dgv_memberlists.Location = new Point(0, 0);
            // 
            // dgv_memberlists
            // 
            this.dgv_memberlists.MasterTemplate.AllowAddNewRow = false;
            this.dgv_memberlists.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.FieldName = "id";
            gridViewTextBoxColumn1.HeaderText = "کد";
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn1.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 73;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "نام";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 97;
            gridViewTextBoxColumn3.FieldName = "family";
            gridViewTextBoxColumn3.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 119;
            gridViewTextBoxColumn4.FieldName = "cmeli";
            gridViewTextBoxColumn4.HeaderText = "کد ملی";
            gridViewTextBoxColumn4.Name = "column5";
            gridViewTextBoxColumn4.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 141;
            gridViewImageColumn1.FieldName = "picture";
            gridViewImageColumn1.HeaderText = "عکس";
            gridViewImageColumn1.IsVisible = false;
            gridViewImageColumn1.Name = "column18";
            gridViewImageColumn1.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.FieldName = "id";
            gridViewTextBoxColumn5.HeaderText = "column21";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "column21";
            gridViewTextBoxColumn5.TextAlignment = ContentAlignment.MiddleCenter;
            this.dgv_memberlists.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewImageColumn1,
            gridViewTextBoxColumn5});
            this.dgv_memberlists.MasterTemplate.EnableGrouping = false;
            this.dgv_memberlists.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgv_memberlists.Name = "dgv_memberlists";
            this.dgv_memberlists.ReadOnly = true;
            this.dgv_memberlists.Size = new Size(447, 287);
            this.dgv_memberlists.TabIndex = 16;
            this.dgv_memberlists.Text = "radGridView1";
            this.dgv_memberlists.MouseDoubleClick += new MouseEventHandler(this.dgv_memberlists_MouseDoubleClick);
            // 
            // memberlists
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(447, 287);
            this.Controls.Add(this.dgv_memberlists);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "memberlists";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست اعضا";
            this.Load += new EventHandler(this.memberlists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_memberlists)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
