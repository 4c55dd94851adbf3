/*
 * Lists expired cards: when the form loads, show selects the matching Card rows into a new
 * DataTable through an OleDb adapter and binds it to dgv_cards, whose columns are matched by field
 * name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Manegment_Gym
{
    public partial class ListCardExpire : Form
    {
        public ListCardExpire()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The connection is static, so every instance of this form shares it; the adapter's Fill
        /// opens and closes it as needed.
        /// </summary>
        static OleDbConnection con = new OleDbConnection(Connection.con);
        public void show()
        {
            DataTable table1 = new DataTable();
            // OleDb placeholders are positional, so only the order of added parameters matters,
            // not the name given below.
            OleDbCommand cmd = new OleDbCommand("select * from Card where expirationdate<=?", con);
            // Shamsi dates are zero-padded yyyy/MM/dd text, so this lists every card that
            // expired on or before today.
            cmd.Parameters.AddWithValue("@expirationdate", ShamsiDateTime.MyDate.DateShamsi());
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            adapter.Fill(table1);
            dgv_cards.DataSource = table1;
        }

        private void ListCardExpire_Load(object sender, EventArgs e)
        {
            show();
        }
    }
}
