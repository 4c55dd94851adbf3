/*
 * These xunit tests drive the program's windows as a user would. Each test seeds rows straight
 * into the SQLite file with Sql, opens a window through a menu item of a Main form, acts on its
 * controls, and checks grid columns or table contents read back through DataBase. Modal windows
 * and message boxes go through Dialog, which starts a timer before the blocking call so its
 * callback runs inside the nested message loop and then closes the window. Tests run one at a time
 * because they all share one database file, which the constructor deletes and rebuilds.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Manegment_Gym.Tests
{
    // Each test opens the program's windows from Main's menu, on a fresh Gym.accdb made from Gym.sql.
    public class GymTests
    {
        /// <summary>
        /// xunit creates a new instance for each test, so every test gets its own Main and a
        /// freshly rebuilt file.
        /// </summary>
        Main main = new Main();
        /// <summary>
        /// This is computed with the program's own date function, so seeded and expected dates have
        /// the same format the windows write.
        /// </summary>
        string today = ShamsiDateTime.MyDate.DateShamsi();
        static string db = Connection.path;

        public GymTests()
        {
            // File.Delete does nothing when the file is absent, so the first run needs no special
            // case. Gym.sql then recreates the schema.
            File.Delete(db);
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gym.sql")));
        }

        static void Sql(string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + db))
            {
                con.Open();
                SqliteCommand cmd = new SqliteCommand(sql, con);
                // Values are bound as unnamed parameters in order, matching the ? placeholders by
                // position.
                foreach (object value in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                cmd.ExecuteNonQuery();
            }
        }

        static DataTable Rows(string sql)
        {
            // This reads through DataBase.MySelect, the same call RegFee uses to load members.
            return new DataBase().MySelect(sql);
        }

        // Runs open, which shows a modal window; act gets that window once it is up, then it is closed.
        static void Dialog(Action open, Action<Form> act)
        {
            Exception error = null;
            bool shown = false;
            // This is a Windows Forms timer, so Tick runs on the UI thread, and it can only fire
            // while open is blocked in the modal window's message loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Stopping first keeps a slow act from being entered a second time.
                timer.Stop();
                shown = true;
                // The most recently opened form is taken to be the modal window that open just
                // showed.
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                // The exception is caught so form.Close still runs and open can return. It is
                // rethrown, wrapped, after open returns.
                try { act(form); } catch (Exception e) { error = e; }
                form.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            // If open returned without a modal loop, the timer never ticked and shown is still
            // false.
            Assert.True(shown, "no window opened");
            if (error != null)
                throw new Exception("in the window", error);
        }

        void Menu(string item, Action<Form> act)
        {
            Dialog(delegate
            {
                // Every top-level menu is searched for a drop-down item with that Name. If none
                // matches, nothing opens and Dialog fails with "no window opened".
                foreach (ToolStripMenuItem menu in main.MainMenuStrip.Items)
                    if (menu.DropDownItems.ContainsKey(item))
                        menu.DropDownItems[item].PerformClick();
            }, act);
        }

        // Clicks a button that must answer with a MessageBox.
        static void Click(Form form, string button)
        {
            // The click must open a window whose type name is MessageBoxForm, so a click that
            // returns silently or opens another form fails.
            Dialog(() => ((Button)Control(form, button)).PerformClick(), box => Assert.Equal("MessageBoxForm", box.GetType().Name));
        }

        static byte[] Png()
        {
            MemoryStream ms = new MemoryStream();
            // This makes an 8×8 bitmap's PNG bytes to fill the picture column.
            new System.Drawing.Bitmap(8, 8).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        static void TwoMembers()
        {
            Sql("insert into Members(name,family,cmeli,picture) values(?,?,?,?)", "علی", "رضایی", "111", Png());
            Sql("insert into Members(name,family,cmeli,picture) values(?,?,?,?)", "مریم", "احمدی", "222", Png());
        }

        // One card expired long ago, one expiring today.
        void TwoCards()
        {
            Sql("insert into Card(namefamily,cmeli,expirationdate) values(?,?,?)", "علی رضایی", "111", "1400/01/01");
            Sql("insert into Card(namefamily,cmeli,expirationdate) values(?,?,?)", "مریم احمدی", "222", today);
        }

        static Control Control(Form form, string name)
        {
            // Find searches nested controls too. [0] throws when no control has that name.
            return form.Controls.Find(name, true)[0];
        }

        static DataGridView Grid(Form form, string name)
        {
            return (DataGridView)Control(form, name);
        }

        static string[] Column(Form form, string grid, int cell)
        {
            DataGridView g = Grid(form, grid);
            string[] values = new string[g.Rows.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = g.Rows[i].Cells[cell].Value.ToString();
            return values;
        }

        // Makes row the grid's current row, then raises the mouse event as a user's click would.
        static void Mouse(Form form, string grid, int row, string onMouse)
        {
            DataGridView g = Grid(form, grid);
            // Setting CurrentCell moves the current row before the handler runs.
            g.CurrentCell = g.Rows[row].Cells[1];
            // Control's protected OnMouseClick or OnMouseDoubleClick is found by reflection.
            // Invoke dispatches to the grid's override and raises the event the form listens to.
            typeof(Control).GetMethod(onMouse, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        static void Type(Form form, string box, string text)
        {
            // Text is set directly; no key events are raised.
            Control(form, box).Text = text;
        }

        [Fact]
        public void ListAllMembersShowsMembers()
        {
            TwoMembers();
            // Column 1 holds the member names, in insert order.
            Menu("ListMembers", f => Assert.Equal(new[] { "علی", "مریم" }, Column(f, "dgv_memberlists", 1)));
        }

        [Fact]
        public void ListCardsShowsEveryCard()
        {
            TwoCards();
            Menu("ListCards", f => Assert.Equal(new[] { "111", "222" }, Column(f, "dgv_cards", 1)));
        }

        [Fact]
        public void ListCardExpireShowsCardsExpiredUpToToday()
        {
            TwoCards();
            // This card expires far later, so it must not appear among the expired ones.
            Sql("insert into Card(namefamily,cmeli,expirationdate) values(?,?,?)", "رضا کریمی", "333", "1499/01/01");
            Menu("ListCardsExpire", f => Assert.Equal(new[] { "111", "222" }, Column(f, "dgv_cards", 1)));
        }
    
        [Fact]
        public void MembersRegistersEditsAndDeletes()
        {
            Sql("insert into Members(name,family,cmeli) values(?,?,?)", "رضا", "کریمی", "333");
            Menu("AddMembers", f =>
            {
                // Clicking row 0 loads that member into the text boxes, shown here by txt_family.
                Mouse(f, "dgv_members", 0, "OnMouseClick");
                Assert.Equal("کریمی", Control(f, "txt_family").Text);
                Click(f, "btn_delete");
                Type(f, "txt_name", "علی");
                Type(f, "txt_family", "رضایی");
                Click(f, "btn_register");
                // Name and family alone are not enough: with cmeli empty, the register click
                // answers with a box but Members stays empty.
                Assert.Equal(0, Rows("select * from Members").Rows.Count);
                // After the delete, edit and delete are clicked again and each must still answer
                // with a box.
                Click(f, "btn_edit");
                Click(f, "btn_delete");
                Type(f, "txt_cmeli", "111");
                Click(f, "btn_register");
                Type(f, "txt_name", "مریم");
                Type(f, "txt_family", "احمدی");
                Type(f, "txt_cmeli", "222");
                Click(f, "btn_register");
                Assert.Equal(new[] { "علی", "مریم" }, Column(f, "dgv_members", 1));
                Mouse(f, "dgv_members", 0, "OnMouseClick");
                Assert.Equal("رضایی", Control(f, "txt_family").Text);
                Type(f, "txt_name", "رضا");
                // The edit applies to the member picked at the click before it, so member 111 is
                // renamed.
                Click(f, "btn_edit");
                Mouse(f, "dgv_members", 1, "OnMouseClick");
                Click(f, "btn_delete");
                Assert.Equal(new[] { "رضا" }, Column(f, "dgv_members", 1));
            });
            DataTable members = Rows("select * from Members");
            Assert.Equal("رضا رضایی 111", members.Rows[0]["name"] + " " + members.Rows[0]["family"] + " " + members.Rows[0]["cmeli"]);
            Assert.Single(members.Rows);
            // The member registered through the window has a picture stored as bytes, although the
            // test gave it none.
            Assert.IsType<byte[]>(members.Rows[0]["picture"]);
        }

        [Fact]
        public void CardsRegistersTheMemberPickedInMemberlists()
        {
            TwoMembers();
            Sql("insert into Members(name,family,cmeli) values(?,?,?)", "رضا", "کریمی", "333");
            Menu("RegCards", f =>
            {
                Click(f, "btn_register");
                // Double-clicking row 2 of the member list picks that member into txt_namefamily;
                // Dialog then closes the list.
                Dialog(() => ((Button)Control(f, "btn_members")).PerformClick(), list => Mouse(list, "dgv_memberlists", 2, "OnMouseDoubleClick"));
                Assert.Equal("رضا کریمی", Control(f, "txt_namefamily").Text);
                Dialog(() => ((Button)Control(f, "btn_members")).PerformClick(), list => Mouse(list, "dgv_memberlists", 0, "OnMouseDoubleClick"));
                Assert.Equal("علی رضایی", Control(f, "txt_namefamily").Text);
                Click(f, "btn_register");
                // The first register click, made before any member was picked, and this one, made
                // without an expiration date, both leave Card empty.
                Assert.Equal(0, Rows("select * from Card").Rows.Count);
                Type(f, "txt_expirationdate", today);
                Click(f, "btn_register");
            });
            // A card that expires today counts as expired.
            Menu("ListCardsExpire", f => Assert.Equal(new[] { "علی رضایی" }, Column(f, "dgv_cards", 0)));
            DataRow card = Rows("select * from Card").Rows[0];
            // cmeli comes from the picked member, and both issuedate and regdate are today.
            Assert.Equal(new object[] { "111", today, today }, new[] { card["cmeli"], card["issuedate"], card["regdate"] });
        }

        [Fact]
        public void FeesAreRegisteredListedAndPaid()
        {
            TwoMembers();
            // With no fees, paying has no current row and must still answer with a box.
            Menu("PaymentFee", f => Click(f, "btn_pay"));
            Menu("RegFee", f =>
            {
                ((ComboBox)Control(f, "cmb_member")).SelectedIndex = 0;
                Click(f, "btn_register");
                // An empty amount stops the insert even with a member picked.
                Assert.Equal(0, Rows("select * from Fee").Rows.Count);
                Type(f, "txt_amount", "500000");
                Click(f, "btn_register");
                ((ComboBox)Control(f, "cmb_member")).SelectedIndex = 1;
                Type(f, "txt_amount", "700000");
                Click(f, "btn_register");
            });
            // Column 2 of dgv_fee holds cmeli.
            Menu("ListFee", f => Assert.Equal(new[] { "111", "222" }, Column(f, "dgv_fee", 2)));
            Menu("PaymentFee", f =>
            {
                // Row 1 is member 222's fee; paying it leaves only member 111's fee unpaid.
                Grid(f, "dgv_fee").CurrentCell = Grid(f, "dgv_fee").Rows[1].Cells[1];
                Click(f, "btn_pay");
                Assert.Equal(new[] { "علی رضایی" }, Column(f, "dgv_fee", 1));
            });
            Menu("List_PaymentFee", f =>
            {
                Assert.Equal(new[] { "222" }, Column(f, "dgv_fee", 2));
                // Column 5 of the paid list holds paydate, which the pay click set to today.
                Assert.Equal(new[] { today }, Column(f, "dgv_fee", 5));
            });
        }
    }
}
