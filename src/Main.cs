using System;
using System.Windows.Forms;

namespace Manegment_Gym
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This menu item and the Members tile open the same form, as do RegFee/Fee,
        /// PaymentFee/FeePayment and RegCards/Cards; each click creates a new modal instance.
        /// </summary>
        private void AddMembers_Click(object sender, EventArgs e)
        {
            Members m = new Members();
            m.ShowDialog();
        }

        private void Members_Click(object sender, EventArgs e)
        {
            Members m = new Members();
            m.ShowDialog();
        }

        private void RegFee_Click(object sender, EventArgs e)
        {
            RegFee R = new RegFee();
            R.ShowDialog();
        }

        private void ListFee_Click(object sender, EventArgs e)
        {
            ListFee R = new ListFee();
            R.ShowDialog();
        }

        private void PaymentFee_Click(object sender, EventArgs e)
        {
            PaymentFee B = new PaymentFee();
            B.ShowDialog();
        }

        private void RegCards_Click(object sender, EventArgs e)
        {
            Cards C = new Cards();
            C.ShowDialog();
        }

        private void ListCards_Click(object sender, EventArgs e)
        {
            listcards LL = new listcards();
            LL.ShowDialog();
        }

        private void ListCardsExpire_Click(object sender, EventArgs e)
        {
            ListCardExpire LL = new ListCardExpire();
            LL.ShowDialog();
        }

        private void Backup_Click(object sender, EventArgs e)
        {
            // The path comes from the process working directory, not the executable's folder, so
            // the database is found only when the app is started from its own folder.
            string Sorce = Environment.CurrentDirectory + "\\Gym.accdb";
            FolderBrowserDialog F = new FolderBrowserDialog();
            if (F.ShowDialog() == DialogResult.OK)
            {
                string Path = F.SelectedPath.ToString();
                // The backup name is fixed and overwrite is true, so a new backup in the same
                // folder silently replaces the previous one.
                System.IO.File.Copy(Sorce, Path + "\\Backup.bk", true);
                MessageBox.Show("نسخه پشتیبان با موفقیت ایجاد شد", "Take Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Restore_Click(object sender, EventArgs e)
        {
            string Sorce = Environment.CurrentDirectory + "\\Gym.accdb";
            OpenFileDialog F = new OpenFileDialog();
            // Only .bk files are offered, matching the name Backup_Click writes.
            F.Filter = "TextFile(*.bk) | *.bk";
            if (F.ShowDialog() == DialogResult.OK)
            {
                string path = F.FileName;
                // This replaces the live database with whatever .bk file was chosen, without
                // checking its content; File.Copy throws if Gym.accdb is held open.
                System.IO.File.Copy(path, Sorce, true);
                MessageBox.Show("نسخه پشتیبان با موفقیت بارگزاری شد", "Get Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void About_Click(object sender, EventArgs e)
        {
            MessageBox.Show("کاری از تیم نمونه", "www.devteam.example", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void List_PaymentFee_Click(object sender, EventArgs e)
        {
            ListPaymentFee p = new ListPaymentFee();
            p.ShowDialog();
        }

        private void ListMembers_Click(object sender, EventArgs e)
        {
            memberlists M = new memberlists();
            M.ShowDialog();
        }

        private void Fee_Click(object sender, EventArgs e)
        {
            RegFee R = new RegFee();
            R.ShowDialog();
        }

        private void FeePayment_Click(object sender, EventArgs e)
        {
            PaymentFee B = new PaymentFee();
            B.ShowDialog();
        }

        private void Cards_Click(object sender, EventArgs e)
        {
            Cards C = new Cards();
            C.ShowDialog();
        }
    }
}
