/*
 * Shows rows of the Fee table in a read-only grid and loads them when the form opens. Subclasses
 * pass their own name, title and select through the protected constructor. That constructor runs
 * the designer setup first and then replaces the query, so the new query is in place before Load
 * calls show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;

namespace Manegment_Gym
{
    /// <summary>
    /// Every Fee row; ListPaymentFee and PaymentFee show a part of them through the same grid.
    /// </summary>
    public class ListFee : Form
    {
        protected PanelEx panelEx1;
        protected RadGridView dgv_fee;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Default query, which subclasses replace through the protected constructor.
        /// </summary>
        string sql = "select * from Fee";

        public ListFee()
        {
            InitializeComponent();
        }

        protected ListFee(string name, string text, string sql) : this()
        {
            this.Name = name;
            this.Text = text;
            this.sql = sql;
        }

        public void show()
        {
            DataBase db = new DataBase();
            // Each predefined column is filled only from a result field that matches its
            // FieldName.
            dgv_fee.DataSource = db.MySelect(sql);
        }

        private void ListFee_Load(object sender, EventArgs e)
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
            GridViewTextBoxColumn gridViewTextBoxColumn6 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panelEx1 = new PanelEx();
            this.dgv_fee = new RadGridView();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fee)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgv_fee);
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
            // dgv_fee
            // 
            this.dgv_fee.Dock = DockStyle.Fill;
            this.dgv_fee.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dgv_fee.Location = new Point(0, 0);
            this.dgv_fee.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.FieldName = "id";
            gridViewTextBoxColumn1.HeaderText = "کد";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn2.FieldName = "namefamily";
            gridViewTextBoxColumn2.HeaderText = "نام و نام خانوادگی";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 120;
            gridViewTextBoxColumn3.FieldName = "cmeli";
            gridViewTextBoxColumn3.HeaderText = "کد ملی";
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "amount";
            gridViewTextBoxColumn4.HeaderText = "مبلغ";
            gridViewTextBoxColumn4.Name = "column4";
            gridViewTextBoxColumn4.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 95;
            gridViewTextBoxColumn5.FieldName = "regdate";
            gridViewTextBoxColumn5.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn5.Name = "column5";
            gridViewTextBoxColumn5.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.FieldName = "paydate";
            gridViewTextBoxColumn6.HeaderText = "تاریخ پرداخت";
            gridViewTextBoxColumn6.Name = "column6";
            gridViewTextBoxColumn6.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 80;
            this.dgv_fee.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.dgv_fee.MasterTemplate.EnableGrouping = false;
            this.dgv_fee.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgv_fee.Name = "dgv_fee";
            this.dgv_fee.ReadOnly = true;
            this.dgv_fee.Size = new Size(512, 462);
            this.dgv_fee.TabIndex = 17;
            // 
            // ListFee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(512, 462);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListFee";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست شهریه ها";
            this.Load += new EventHandler(this.ListFee_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_fee)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
