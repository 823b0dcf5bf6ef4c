/*
 * Checks two table screens against the live controller. The homing test starts homing on axis 2,
 * polls until the controller reports a non-zero result code, then looks that code up in
 * Form_CodeHomeEventId's grid. The EtherCAT test disconnects, opens Form_EcatStatus and connects
 * again, so the grid must fill for a form opened before the connect. It then requires no dialogs,
 * sets each of the first two AL states from the combo box and checks that the slaves have several
 * distinct addresses.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class TableTests
    {
        readonly Hmi hmi;

        public TableTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        [Fact] // H11: the homing result the controller reports is found in the event code table
        public void HomingEventCodeIsInTheTable()
        {
            CDevice device = CDevice.GetInstance();
            device.snetapi.StartHoming(2);
            int step = 0, code = -1;
            // The ref arguments are overwritten on each call, so the wait ends once the controller
            // reports a non-zero code.
            Hmi.WaitFor(() => { device.snetapi.GetHomingResult(2, ref step, ref code); return code != 0; });
            Form form = hmi.Open<Form>("Form_CodeHomeEventId");
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridHomeEventCode");
                // Column 1 holds the code as text; First throws if no row matches, which fails the
                // test.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == code.ToString());
                Assert.Equal("HOMING DONE OK", row.Cells[2].Value);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact] // H12: the EtherCAT slaves with their addresses, also when the form opened before the connect; the AL state set from the form
        public void EcatSlavesAndAlState()
        {
            Hmi.Click(hmi.Main, "btnDisconnect");
            Form form = hmi.Open<Form>("Form_EcatStatus");
            Hmi.Click(hmi.Main, "btnConnect");
            try
            {
                DataGridView grid = Hmi.Find<DataGridView>(form, "gridECATStatus");
                // Dialogs are cleared and messages pumped for 500 ms so any error from refreshing
                // the form opened before the connect would show up.
                Hmi.Dialogs.Clear();
                Hmi.Pump(500);
                Assert.Empty(Hmi.Dialogs);
                ComboBox cbStatus = Hmi.Find<ComboBox>(form, "cbStatus");
                foreach (int index in new[] { 0, 1 })
                {
                    cbStatus.SelectedIndex = index;
                    Hmi.Click(form, "btnStatus");
                    string state = (string)cbStatus.Items[index];
                    // Column 3 of every slave row must show the item text of the state just set.
                    Hmi.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().All(r => r.Cells[3].Value.ToString() == state));
                }
                var addresses = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToList();
                Assert.True(addresses.Count > 1);
                // More than one slave, and no two share an address.
                Assert.Equal(addresses.Count, addresses.Distinct().Count());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
