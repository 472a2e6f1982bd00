/*
 * Checks the main form's state right after construction. The info table shows its five row labels,
 * the data grid and column list both have seven columns, the resource images are set on the button
 * and on the form, and every graph, send and instrument control starts disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FGX295_ArbitraryWaveform.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormStartsWithItsTablesAndTheSendControlsDisabled()
        {
            using (FormDriver driver = new FormDriver()) {
                DataGridView info = driver.Field<DataGridView>("GraphDataInf_dgv");
                Assert.Equal(new[] { "データ数", "開始No", "終了No", "最大値", "最小値" }, Enumerable.Range(0, 5).Select(row => info[0, row].Value));
                Assert.Equal(7, driver.Grid.ColumnCount);
                Assert.Equal(7, driver.Field<ListBox>("ColumnSelect_lst").Items.Count);
                Assert.NotNull(driver.Field<Button>("CsvFileSelect_bt").Image);
                Assert.NotNull(driver.Form.Icon);
                foreach (string control in new[] { "GraphDataUpdate_bt", "GraphStartNoUp_bt", "PatternDataSend_bt", "GraphSendData_grp", "ParametersSend_bt",
                                                   "NiVisa_Cutting_bt", "NiVisa_Send_bt", "NiVisa_Receive_bt", "NiVisa_Fgx295_On_bt", "NiVisa_Fgx295_Off_bt" }) {
                    // The control name is passed as the failure message, so a failing run shows
                    // which control was enabled.
                    Assert.False(driver[control].Enabled, control);
                }
            }
        }
    }
}
