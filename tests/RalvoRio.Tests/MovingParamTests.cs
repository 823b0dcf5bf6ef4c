/*
 * Edits moving parameters of axis 5 in the moving-parameter grid and checks the result in the
 * device's axis object and in the ini. Edit writes the value into each row whose first cell names
 * the property, then calls the grid's end-edit handler for that cell, as the grid would after
 * typing. The finally block puts back jogVelocity 3000 and pos_2 2000, the values in the ini that
 * Hmi writes.
 */
using System.Windows.Forms;
using Xunit;

namespace RalvoRio.Tests
{
    [Collection("hmi")]
    public class MovingParamTests
    {
        readonly Hmi hmi;

        public MovingParamTests(Hmi hmi)
        {
            this.hmi = hmi;
        }

        static void Edit(Form form, DataGridView grid, string property, int col, string value)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if ((string)row.Cells[0].Value == property)
                {
                    row.Cells[col].Value = value;
                    Hmi.Call(form, "gridMovingConfigList_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row.Index));
                }
        }

        [Fact] // H4: an edited moving parameter goes to the ini and the used axis; an invalid edit is refused
        public void MovingParametersEditAndInvalidEdit()
        {
            CAxis axis = CDevice.GetInstance().listSwAxis[3];
            Form form = hmi.Open<Form>("Form_ParamMoving");
            DataGridView grid = Hmi.Find<DataGridView>(form, "gridMovingConfigList");
            try
            {
                // Column 2 + 3 is axis 5's column, the fourth used axis after an offset of 2.
                Edit(form, grid, "jogVelocity", 2 + 3, "2500");
                Assert.Equal(2500, axis.nJogVelocity);
                Assert.Equal("2500", new CIni().ReadIniFile("AXIS_5", "jogVelocity"));

                Hmi.Dialogs.Clear();
                Edit(form, grid, "pos_2", 2 + 3, "far");
                Assert.Contains(Hmi.Dialogs, d => d.StartsWith("Invalid value."));
                // A refused edit leaves nPos1 and the ini key pos1 at their starting 2000.
                Assert.Equal(2000, axis.nPos1);
                Assert.Equal("2000", new CIni().ReadIniFile("AXIS_5", "pos1"));
            }
            finally
            {
                Edit(form, grid, "jogVelocity", 2 + 3, "3000");
                Edit(form, grid, "pos_2", 2 + 3, "2000");
                form.Close();
            }
        }
    }
}
