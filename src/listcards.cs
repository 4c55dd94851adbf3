/*
 * Shows the result of a select on the Card table in a read-only grid. The Load handler calls show,
 * which queries through DataBase and binds the result. Each of the five designer columns then
 * picks its field from that result by FieldName.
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
    public class listcards : Form
    {
        private PanelEx panelEx1;
        private RadGridView dgv_cards;
        private System.ComponentModel.IContainer components = null;

        public listcards()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each call builds a new DataBase and replaces the whole DataSource, so calling it again
        /// reloads the grid from the table.
        /// </summary>
        public void show()
        {
            DataBase db = new DataBase();
            dgv_cards.DataSource = db.MySelect("select * from Card");
        }
        private void listcards_Load(object sender, EventArgs e)
        {
            show();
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
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panelEx1 = new PanelEx();
            this.dgv_cards = new RadGridView();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_cards)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgv_cards);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(512, 462);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // dgv_cards
            // 
            this.dgv_cards.Dock = DockStyle.Fill;
            this.dgv_cards.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dgv_cards.Location = new Point(0, 0);
            // 
            // dgv_cards
            // 
            this.dgv_cards.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.FieldName = "namefamily";
            gridViewTextBoxColumn1.HeaderText = "نام و نام خانوادگی";
            gridViewTextBoxColumn1.Name = "column3";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 120;
            gridViewTextBoxColumn2.FieldName = "cmeli";
            gridViewTextBoxColumn2.HeaderText = "کد ملی";
            gridViewTextBoxColumn2.Name = "column5";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "issuedate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ صدور";
            gridViewTextBoxColumn3.Name = "column15";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "expirationdate";
            gridViewTextBoxColumn4.HeaderText = "تاریخ انقضاء";
            gridViewTextBoxColumn4.Name = "column16";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 95;
            gridViewTextBoxColumn5.FieldName = "regdate";
            gridViewTextBoxColumn5.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn5.Name = "column20";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 80;
            this.dgv_cards.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.dgv_cards.MasterTemplate.EnableGrouping = false;
            this.dgv_cards.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgv_cards.Name = "dgv_cards";
            this.dgv_cards.ReadOnly = true;
            this.dgv_cards.Size = new Size(512, 462);
            this.dgv_cards.TabIndex = 17;
            this.dgv_cards.Text = "radGridView1";
            // 
            // listcards
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(512, 462);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "listcards";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست کارت ها";
            this.Load += new EventHandler(this.listcards_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_cards)).EndInit();
            this.ResumeLayout(false);
        }
        static OleDbConnection con = new OleDbConnection(Connection.con);
    }
}
