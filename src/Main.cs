/*
 * Serves as the application's main menu: each form-opening handler creates a fresh form, shows it
 * modally with ShowDialog and disposes it after it closes. Several entries lead to the same form;
 * the Members, Fee, FeePayment and Cards picture boxes open the same forms as the AddMembers,
 * RegFee, PaymentFee and RegCards menu items. Backup and Restore copy the database file at
 * Connection.path to or from a .bk file, About shows a fixed message box, and Exit ends the
 * application.
 */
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

        private void AddMembers_Click(object sender, EventArgs e)
        {
            Members m = new Members();
            m.ShowDialog();
            // Dispose is called explicitly because a form shown with ShowDialog is only hidden
            // when it closes, not disposed.
            m.Dispose();
        }

        private void Members_Click(object sender, EventArgs e)
        {
            Members m = new Members();
            m.ShowDialog();
            m.Dispose();
        }

        private void RegFee_Click(object sender, EventArgs e)
        {
            RegFee R = new RegFee();
            R.ShowDialog();
            R.Dispose();
        }

        private void ListFee_Click(object sender, EventArgs e)
        {
            ListFee R = new ListFee();
            R.ShowDialog();
            R.Dispose();
        }

        private void PaymentFee_Click(object sender, EventArgs e)
        {
            PaymentFee B = new PaymentFee();
            B.ShowDialog();
            B.Dispose();
        }

        private void RegCards_Click(object sender, EventArgs e)
        {
            Cards C = new Cards();
            C.ShowDialog();
            C.Dispose();
        }

        private void ListCards_Click(object sender, EventArgs e)
        {
            listcards LL = new listcards();
            LL.ShowDialog();
            LL.Dispose();
        }

        private void ListCardsExpire_Click(object sender, EventArgs e)
        {
            ListCardExpire LL = new ListCardExpire();
            LL.ShowDialog();
            LL.Dispose();
        }

        private void Backup_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog F = new FolderBrowserDialog();
            if (F.ShowDialog() == DialogResult.OK)
            {
                // The backup is always named Backup.bk in the chosen folder, and the true argument
                // overwrites an earlier one there. For example, choosing D:\Backups writes
                // D:\Backups\Backup.bk. No exception is caught here, so a failed copy leaves this
                // handler without showing the message.
                System.IO.File.Copy(Connection.path, F.SelectedPath + "\\Backup.bk", true);
                MessageBox.Show("نسخه پشتیبان با موفقیت ایجاد شد", "Take Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Restore_Click(object sender, EventArgs e)
        {
            OpenFileDialog F = new OpenFileDialog();
            // Limits the dialog to .bk files, the extension Backup_Click writes.
            F.Filter = "TextFile(*.bk) | *.bk";
            if (F.ShowDialog() == DialogResult.OK)
            {
                // This replaces the live database with whatever .bk file was chosen, without
                // checking its content; if the copy fails (Gym.accdb held open or read-only, or the
                // .bk unreadable), the error is shown instead of the success message.
                try
                {
                    System.IO.File.Copy(F.FileName, Connection.path, true);
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show(ex.Message, "Get Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here keeps the success message from appearing after a failed copy.
                    return;
                }
                MessageBox.Show("نسخه پشتیبان با موفقیت بارگزاری شد", "Get Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void About_Click(object sender, EventArgs e)
        {
            MessageBox.Show("کاری از تیم نمونه", "www.devteam.example", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all open forms and stops the message loop.
            Application.Exit();
        }

        private void List_PaymentFee_Click(object sender, EventArgs e)
        {
            ListPaymentFee p = new ListPaymentFee();
            p.ShowDialog();
            p.Dispose();
        }

        private void ListMembers_Click(object sender, EventArgs e)
        {
            memberlists M = new memberlists();
            M.ShowDialog();
            M.Dispose();
        }

        private void Fee_Click(object sender, EventArgs e)
        {
            // The picture box opens the same RegFee form as the RegFee menu item, using the same
            // create, show and dispose steps.
            RegFee R = new RegFee();
            R.ShowDialog();
            R.Dispose();
        }

        private void FeePayment_Click(object sender, EventArgs e)
        {
            PaymentFee B = new PaymentFee();
            B.ShowDialog();
            B.Dispose();
        }

        private void Cards_Click(object sender, EventArgs e)
        {
            Cards C = new Cards();
            C.ShowDialog();
            C.Dispose();
        }
    }
}
