/*
 * A list window built on ListFee from a query for rows whose paydate is null, with a pay button
 * docked at the bottom of its panel. The click handler writes today's Persian-calendar date as
 * paydate for the row whose id is in the grid's first cell, closes the connection, then calls
 * show.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Manegment_Gym
{
    /// <summary>
    /// The unpaid fees; paying the selected one sets its paydate to today.
    /// </summary>
    public class PaymentFee : ListFee
    {
        private Button btn_pay;

        public PaymentFee() : base("PaymentFee", "پرداخت شهریه", "select * from Fee where paydate is null")
        {
            InitializeComponent();
        }

        static OleDbConnection con = new OleDbConnection(Connection.con);

        private void btn_pay_Click(object sender, EventArgs e)
        {
            // With no current row, for example when the list is empty, only a warning is shown and
            // nothing is written.
            if (dgv_fee.CurrentRow == null)
            {
                MessageBox.Show("لطفا یک شهریه را انتخاب کنید", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The ? placeholders are bound by position, so paydate has to be added before id.
            OleDbCommand cmd = new OleDbCommand("update Fee set paydate=? where id=?", con);
            cmd.Parameters.AddWithValue("@paydate", ShamsiDateTime.MyDate.DateShamsi());
            cmd.Parameters.AddWithValue("@id", dgv_fee.CurrentRow.Cells[0].Value);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            show();
            MessageBox.Show("شهریه با موفقیت پرداخت شد", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void InitializeComponent()
        {
            this.btn_pay = new Button();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_pay
            // 
            this.btn_pay.Dock = DockStyle.Bottom;
            this.btn_pay.Image = Properties.Resources.debit;
            this.btn_pay.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.Size = new Size(512, 70);
            this.btn_pay.Text = "پرداخت";
            this.btn_pay.Click += new EventHandler(this.btn_pay_Click);
            this.panelEx1.Controls.Add(this.btn_pay);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
