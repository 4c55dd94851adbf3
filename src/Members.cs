/*
 * Lets the user add, edit and delete rows of the Members table from fields beside a grid of all
 * members. Clicking a grid row copies its id, name, family, cmeli and picture into the fields.
 * Register, edit and delete each build a parameterised command and pass it to Execute, which runs
 * it, reloads the grid and clears the fields. The id field ties a click to a later edit or delete.
 * Warn and FieldsEmpty show a warning and return true when input is missing, so the handlers
 * return early.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;

namespace Manegment_Gym
{
    public class Members : Form
    {
        private PanelEx panelEx1;
        private RadGridView dgv_members;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txt_name;
        private TextBox txt_family;
        private TextBox txt_cmeli;
        private PictureBox pic_member;
        private Button btn_picture;
        private Button btn_register;
        private Button btn_edit;
        private Button btn_delete;
        private Button btn_clear;
        private System.ComponentModel.IContainer components = null;

        public Members()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static and shared by every Members form; it is opened only inside Execute.
        /// </summary>
        static OleDbConnection con = new OleDbConnection(Connection.con);
        // id of the member clicked in the grid; empty when none is selected.
        string id = "";

        public void show()
        {
            DataBase db = new DataBase();
            dgv_members.DataSource = db.MySelect("select * from Members");
        }

        private void Members_Load(object sender, EventArgs e)
        {
            show();
        }

        private void dgv_members_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_members.CurrentRow == null)
                return;
            // Cells are read by index in the column order set in InitializeComponent: 0 id, 1
            // name, 2 family, 3 cmeli, 4 the hidden picture. Reordering those columns changes what
            // lands in each box.
            id = dgv_members.CurrentRow.Cells[0].Value.ToString();
            txt_name.Text = dgv_members.CurrentRow.Cells[1].Value.ToString();
            txt_family.Text = dgv_members.CurrentRow.Cells[2].Value.ToString();
            txt_cmeli.Text = dgv_members.CurrentRow.Cells[3].Value.ToString();
            // as gives null for DBNull or any non-byte value, and the placeholder image is then
            // shown.
            byte[] picture = dgv_members.CurrentRow.Cells[4].Value as byte[];
            pic_member.Image = picture == null ? Properties.Resources.image_not_available : Image.FromStream(new MemoryStream(picture));
        }

        private void btn_picture_Click(object sender, EventArgs e)
        {
            OpenFileDialog F = new OpenFileDialog();
            F.Filter = "Image(*.jpg;*.png;*.bmp) | *.jpg;*.png;*.bmp";
            // Cancelling the dialog leaves the current picture unchanged.
            if (F.ShowDialog() == DialogResult.OK)
                pic_member.Image = Image.FromFile(F.FileName);
        }

        // Adds name, family, cmeli and the shown picture as bytes, in placeholder order.
        private OleDbCommand MemberCommand(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, con);
            cmd.Parameters.AddWithValue("@name", txt_name.Text);
            cmd.Parameters.AddWithValue("@family", txt_family.Text);
            cmd.Parameters.AddWithValue("@cmeli", txt_cmeli.Text);
            MemoryStream ms = new MemoryStream();
            // Re-encodes whatever is shown as PNG. The box never holds a null image here, so the
            // placeholder itself is stored when no picture was chosen.
            pic_member.Image.Save(ms, ImageFormat.Png);
            cmd.Parameters.AddWithValue("@picture", ms.ToArray());
            return cmd;
        }

        /// <summary>
        /// The grid is reloaded after the change so it shows the new row state. Clearing afterwards
        /// empties id, so the next edit or delete needs a new click. btn_clear_Click ignores its
        /// arguments, so nulls are passed.
        /// </summary>
        private void Execute(OleDbCommand cmd, string message)
        {
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            show();
            btn_clear_Click(null, null);
            MessageBox.Show(message, "Members", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns the condition itself so it can sit inside an if. For example, with id "7",
        /// Warn(id == "", ...) shows nothing and returns false.
        /// </summary>
        private bool Warn(bool wrong, string message)
        {
            if (wrong)
                MessageBox.Show(message, "Members", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return wrong;
        }

        private bool FieldsEmpty()
        {
            // Only exactly empty text counts as missing; spaces pass.
            return Warn(txt_name.Text == "" || txt_family.Text == "" || txt_cmeli.Text == "", "لطفا نام، نام خانوادگی و کد ملی را وارد کنید");
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            if (FieldsEmpty())
                return;
            Execute(MemberCommand("insert into Members(name,family,cmeli,picture) values(?,?,?,?)"), "عضو با موفقیت ثبت شد");
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            // || short-circuits, so at most one warning shows and FieldsEmpty is skipped when no
            // member is selected.
            if (Warn(id == "", "لطفا یک عضو را انتخاب کنید") || FieldsEmpty())
                return;
            OleDbCommand cmd = MemberCommand("update Members set name=?,family=?,cmeli=?,picture=? where id=?");
            // Added after the four parameters from MemberCommand, matching id=? as the last
            // placeholder.
            cmd.Parameters.AddWithValue("@id", id);
            Execute(cmd, "عضو با موفقیت ویرایش شد");
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (Warn(id == "", "لطفا یک عضو را انتخاب کنید"))
                return;
            OleDbCommand cmd = new OleDbCommand("delete from Members where id=?", con);
            cmd.Parameters.AddWithValue("@id", id);
            Execute(cmd, "عضو با موفقیت حذف شد");
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            // With id empty, edit and delete warn until another row is clicked.
            id = "";
            txt_name.Text = txt_family.Text = txt_cmeli.Text = "";
            // Restores the placeholder so MemberCommand always has an image to save.
            pic_member.Image = Properties.Resources.image_not_available;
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
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panelEx1 = new PanelEx();
            this.dgv_members = new RadGridView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txt_name = new TextBox();
            this.txt_family = new TextBox();
            this.txt_cmeli = new TextBox();
            this.pic_member = new PictureBox();
            this.btn_picture = new Button();
            this.btn_register = new Button();
            this.btn_edit = new Button();
            this.btn_delete = new Button();
            this.btn_clear = new Button();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_members)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgv_members);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.txt_name);
            this.panelEx1.Controls.Add(this.txt_family);
            this.panelEx1.Controls.Add(this.txt_cmeli);
            this.panelEx1.Controls.Add(this.pic_member);
            this.panelEx1.Controls.Add(this.btn_picture);
            this.panelEx1.Controls.Add(this.btn_register);
            this.panelEx1.Controls.Add(this.btn_edit);
            this.panelEx1.Controls.Add(this.btn_delete);
            this.panelEx1.Controls.Add(this.btn_clear);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(584, 461);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // label1, label2, label3
            // 
            this.label1.Location = new Point(470, 20);
            this.label1.Size = new Size(100, 20);
            this.label1.Text = "نام";
            this.label2.Location = new Point(470, 60);
            this.label2.Size = new Size(100, 20);
            this.label2.Text = "نام خانوادگی";
            this.label3.Location = new Point(470, 100);
            this.label3.Size = new Size(100, 20);
            this.label3.Text = "کد ملی";
            // 
            // txt_name, txt_family, txt_cmeli
            // 
            this.txt_name.Location = new Point(270, 17);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new Size(190, 21);
            this.txt_family.Location = new Point(270, 57);
            this.txt_family.Name = "txt_family";
            this.txt_family.Size = new Size(190, 21);
            this.txt_cmeli.Location = new Point(270, 97);
            this.txt_cmeli.Name = "txt_cmeli";
            this.txt_cmeli.Size = new Size(190, 21);
            // 
            // pic_member
            // 
            this.pic_member.BorderStyle = BorderStyle.FixedSingle;
            this.pic_member.Image = Properties.Resources.image_not_available;
            this.pic_member.Location = new Point(20, 12);
            this.pic_member.Name = "pic_member";
            this.pic_member.Size = new Size(110, 110);
            this.pic_member.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // btn_picture
            // 
            this.btn_picture.Location = new Point(20, 126);
            this.btn_picture.Name = "btn_picture";
            this.btn_picture.Size = new Size(110, 23);
            this.btn_picture.Text = "انتخاب عکس";
            this.btn_picture.Click += new EventHandler(this.btn_picture_Click);
            // 
            // btn_register
            // 
            this.btn_register.Image = Properties.Resources.plus_icon;
            this.btn_register.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_register.Location = new Point(460, 150);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new Size(100, 32);
            this.btn_register.Text = "ثبت";
            this.btn_register.Click += new EventHandler(this.btn_register_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Image = Properties.Resources.Edit_icon;
            this.btn_edit.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_edit.Location = new Point(354, 150);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new Size(100, 32);
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Image = Properties.Resources.delete_icon;
            this.btn_delete.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_delete.Location = new Point(248, 150);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new Size(100, 32);
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Image = Properties.Resources.eraser_icon;
            this.btn_clear.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_clear.Location = new Point(142, 150);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new Size(100, 32);
            this.btn_clear.Text = "پاک کردن";
            this.btn_clear.Click += new EventHandler(this.btn_clear_Click);
            // 
            // dgv_members
            // 
            this.dgv_members.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dgv_members.Location = new Point(12, 195);
            this.dgv_members.MasterTemplate.AllowAddNewRow = false;
            this.dgv_members.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.FieldName = "id";
            gridViewTextBoxColumn1.HeaderText = "کد";
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn1.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "نام";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.FieldName = "family";
            gridViewTextBoxColumn3.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.FieldName = "cmeli";
            gridViewTextBoxColumn4.HeaderText = "کد ملی";
            gridViewTextBoxColumn4.Name = "column4";
            gridViewTextBoxColumn4.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewImageColumn1.FieldName = "picture";
            gridViewImageColumn1.HeaderText = "عکس";
            gridViewImageColumn1.IsVisible = false;
            gridViewImageColumn1.Name = "column5";
            this.dgv_members.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewImageColumn1});
            this.dgv_members.MasterTemplate.EnableGrouping = false;
            this.dgv_members.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgv_members.Name = "dgv_members";
            this.dgv_members.ReadOnly = true;
            this.dgv_members.Size = new Size(560, 254);
            this.dgv_members.TabIndex = 16;
            this.dgv_members.MouseClick += new MouseEventHandler(this.dgv_members_MouseClick);
            // 
            // Members
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 461);
            this.Controls.Add(this.panelEx1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Members";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت و مدیریت اعضاء";
            this.Load += new EventHandler(this.Members_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_members)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
