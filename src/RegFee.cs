/*
 * A window for recording a new fee for a member. On load it fills a drop-down with each member's
 * name and family from Members, and it keeps the loaded table so the chosen index can find that
 * member's cmeli. The register button inserts a Fee row with the displayed name, that cmeli, the
 * typed amount and today's Persian-calendar date as regdate. The drop-down and the table stay
 * aligned only because items are added in row order and the box's sorting is left off.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Manegment_Gym
{
    public class RegFee : Form
    {
        private PanelEx panelEx1;
        private Label label1;
        private Label label2;
        private ComboBox cmb_member;
        private TextBox txt_amount;
        private Button btn_register;
        private System.ComponentModel.IContainer components = null;

        public RegFee()
        {
            InitializeComponent();
        }

        static OleDbConnection con = new OleDbConnection(Connection.con);
        /// <summary>
        /// Row i of this table matches drop-down item i; btn_register_Click uses that to read
        /// cmeli.
        /// </summary>
        DataTable members = new DataTable();

        private void RegFee_Load(object sender, EventArgs e)
        {
            DataBase db = new DataBase();
            members = db.MySelect("select * from Members");
            foreach (DataRow row in members.Rows)
                cmb_member.Items.Add(row["name"] + " " + row["family"]);
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until a member is picked, and an empty amount also stops the
            // insert.
            if (cmb_member.SelectedIndex < 0 || txt_amount.Text == "")
            {
                MessageBox.Show("لطفا عضو و مبلغ را وارد کنید", "Fee", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OleDbCommand cmd = new OleDbCommand("insert into Fee(namefamily,cmeli,amount,regdate) values(?,?,?,?)", con);
            cmd.Parameters.AddWithValue("@namefamily", cmb_member.Text);
            cmd.Parameters.AddWithValue("@cmeli", members.Rows[cmb_member.SelectedIndex]["cmeli"]);
            // The amount goes in as the typed text, with no number check.
            cmd.Parameters.AddWithValue("@amount", txt_amount.Text);
            cmd.Parameters.AddWithValue("@regdate", ShamsiDateTime.MyDate.DateShamsi());
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            MessageBox.Show("شهریه با موفقیت ثبت شد", "Fee", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            this.panelEx1 = new PanelEx();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cmb_member = new ComboBox();
            this.txt_amount = new TextBox();
            this.btn_register = new Button();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.cmb_member);
            this.panelEx1.Controls.Add(this.txt_amount);
            this.panelEx1.Controls.Add(this.btn_register);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(344, 151);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // label1, label2
            // 
            this.label1.Location = new Point(230, 20);
            this.label1.Size = new Size(100, 20);
            this.label1.Text = "عضو";
            this.label2.Location = new Point(230, 60);
            this.label2.Size = new Size(100, 20);
            this.label2.Text = "مبلغ";
            // 
            // cmb_member
            // 
            this.cmb_member.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_member.Location = new Point(20, 17);
            this.cmb_member.Name = "cmb_member";
            this.cmb_member.Size = new Size(200, 21);
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new Point(20, 57);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new Size(200, 21);
            // 
            // btn_register
            // 
            this.btn_register.Image = Properties.Resources._1367257173_Emblem_Money_64;
            this.btn_register.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_register.Location = new Point(20, 95);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new Size(200, 45);
            this.btn_register.Text = "ثبت شهریه";
            this.btn_register.Click += new EventHandler(this.btn_register_Click);
            // 
            // RegFee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 151);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegFee";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت شهریه";
            this.Load += new EventHandler(this.RegFee_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
