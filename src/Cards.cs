/*
 * Collects one member's details and card dates on a form and inserts them as a row of the Card
 * table. GetMemberName fills the read-only name and cmeli boxes and keeps the picture bytes in a
 * field. btn_members_Click opens memberlists as a modal dialog, and btn_register_Click builds the
 * insert from the boxes and that field. The issue date box starts at the current Shamsi date, and
 * regdate is read again when registering.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Manegment_Gym
{
    public class Cards : Form
    {
        private PanelEx panelEx1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txt_namefamily;
        private TextBox txt_cmeli;
        private TextBox txt_issuedate;
        private TextBox txt_expirationdate;
        private PictureBox pic_member;
        private Button btn_members;
        private Button btn_register;
        private System.ComponentModel.IContainer components = null;

        public Cards()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so every Cards window shares it; it is opened and closed around each insert and
        /// stays closed between them.
        /// </summary>
        static OleDbConnection con = new OleDbConnection(Connection.con);
        /// <summary>
        /// Bytes from the last GetMemberName call; null until then or when the member has no
        /// picture, and stored as DBNull in that case.
        /// </summary>
        byte[] picture;

        /// <summary>
        /// Called by memberlists when a member is double-clicked while this window is open.
        /// </summary>
        public void GetMemberName(string name, string family, string cmeli, byte[] picture)
        {
            // Joined with one space, so name "N" and family "F" become "N F".
            txt_namefamily.Text = name + " " + family;
            txt_cmeli.Text = cmeli;
            this.picture = picture;
            // A null picture clears the box instead of being decoded.
            pic_member.Image = picture == null ? null : Image.FromStream(new MemoryStream(picture));
        }

        private void btn_members_Click(object sender, EventArgs e)
        {
            memberlists M = new memberlists();
            M.ShowDialog();
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here.
            M.Dispose();
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            // cmeli is read-only and filled only by GetMemberName, so an empty value means no
            // member was chosen yet. The issue date is not checked.
            if (txt_cmeli.Text == "" || txt_expirationdate.Text == "")
            {
                MessageBox.Show("لطفا عضو و تاریخ انقضاء را وارد کنید", "Cards", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // OleDb binds ? placeholders by position, not by name, so the AddWithValue calls must
            // follow the column list order.
            OleDbCommand cmd = new OleDbCommand("insert into Card(namefamily,cmeli,issuedate,expirationdate,regdate,picture) values(?,?,?,?,?,?)", con);
            cmd.Parameters.AddWithValue("@namefamily", txt_namefamily.Text);
            cmd.Parameters.AddWithValue("@cmeli", txt_cmeli.Text);
            cmd.Parameters.AddWithValue("@issuedate", txt_issuedate.Text);
            cmd.Parameters.AddWithValue("@expirationdate", txt_expirationdate.Text);
            // regdate is the moment of registration, apart from the editable issue date.
            cmd.Parameters.AddWithValue("@regdate", ShamsiDateTime.MyDate.DateShamsi());
            // The cast to object lets ?? combine byte[] with DBNull, so a missing picture is
            // written as a database null.
            cmd.Parameters.AddWithValue("@picture", (object)picture ?? DBNull.Value);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            MessageBox.Show("کارت عضویت با موفقیت ثبت شد", "Cards", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            this.label3 = new Label();
            this.label4 = new Label();
            this.txt_namefamily = new TextBox();
            this.txt_cmeli = new TextBox();
            this.txt_issuedate = new TextBox();
            this.txt_expirationdate = new TextBox();
            this.pic_member = new PictureBox();
            this.btn_members = new Button();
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
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.txt_namefamily);
            this.panelEx1.Controls.Add(this.txt_cmeli);
            this.panelEx1.Controls.Add(this.txt_issuedate);
            this.panelEx1.Controls.Add(this.txt_expirationdate);
            this.panelEx1.Controls.Add(this.pic_member);
            this.panelEx1.Controls.Add(this.btn_members);
            this.panelEx1.Controls.Add(this.btn_register);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(484, 231);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // label1, label2, label3, label4
            // 
            this.label1.Location = new Point(350, 20);
            this.label1.Size = new Size(120, 20);
            this.label1.Text = "نام و نام خانوادگی";
            this.label2.Location = new Point(350, 60);
            this.label2.Size = new Size(120, 20);
            this.label2.Text = "کد ملی";
            this.label3.Location = new Point(350, 100);
            this.label3.Size = new Size(120, 20);
            this.label3.Text = "تاریخ صدور";
            this.label4.Location = new Point(350, 140);
            this.label4.Size = new Size(120, 20);
            this.label4.Text = "تاریخ انقضاء";
            // 
            // txt_namefamily, txt_cmeli, txt_issuedate, txt_expirationdate
            // 
            this.txt_namefamily.Location = new Point(150, 17);
            this.txt_namefamily.Name = "txt_namefamily";
            this.txt_namefamily.ReadOnly = true;
            this.txt_namefamily.Size = new Size(190, 21);
            this.txt_cmeli.Location = new Point(150, 57);
            this.txt_cmeli.Name = "txt_cmeli";
            this.txt_cmeli.ReadOnly = true;
            this.txt_cmeli.Size = new Size(190, 21);
            this.txt_issuedate.Location = new Point(150, 97);
            this.txt_issuedate.Name = "txt_issuedate";
            this.txt_issuedate.Size = new Size(190, 21);
            this.txt_issuedate.Text = ShamsiDateTime.MyDate.DateShamsi();
            this.txt_expirationdate.Location = new Point(150, 137);
            this.txt_expirationdate.Name = "txt_expirationdate";
            this.txt_expirationdate.Size = new Size(190, 21);
            // 
            // pic_member
            // 
            this.pic_member.BorderStyle = BorderStyle.FixedSingle;
            this.pic_member.Location = new Point(20, 17);
            this.pic_member.Name = "pic_member";
            this.pic_member.Size = new Size(110, 110);
            this.pic_member.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // btn_members
            // 
            this.btn_members.Location = new Point(20, 135);
            this.btn_members.Name = "btn_members";
            this.btn_members.Size = new Size(110, 25);
            this.btn_members.Text = "انتخاب عضو";
            this.btn_members.Click += new EventHandler(this.btn_members_Click);
            // 
            // btn_register
            // 
            this.btn_register.Image = Properties.Resources.credit_card_icon;
            this.btn_register.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_register.Location = new Point(150, 175);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new Size(190, 40);
            this.btn_register.Text = "ثبت و صدور کارت";
            this.btn_register.Click += new EventHandler(this.btn_register_Click);
            // 
            // Cards
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 231);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cards";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت و صدور کارت عضویت";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
