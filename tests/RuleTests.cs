using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Pulse_X_v_1_0.Tests
{
    /// <summary>
    /// The rules the jobs rest on, one test a branch
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ScanPeriod_KeepsRangeAndAnswersNonNumbers()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                ToolStripTextBox period = rig.Get<ToolStripTextBox>("tstb_ScanPeriod");
                Timer timer = rig.Get<Timer>("tmr_Polling");

                // 50 is below the bound and is raised to 100, and 20000 is cut to 10000. 2500
                // passes unchanged. The timer interval follows the box each time.
                period.Text = "50";
                Assert.Equal("100", period.Text);
                Assert.Equal(100, timer.Interval);
                period.Text = "20000";
                Assert.Equal("10000", period.Text);
                Assert.Equal(10000, timer.Interval);
                period.Text = "2500";
                Assert.Equal(2500, timer.Interval);
                Assert.Empty(rig.Messages);

                // The Rig's timer answers the message box inside its modal loop. After that the
                // box falls back to 1000.
                period.Text = "abc";
                // Mono raises TextChanged of a ToolStripTextBox twice for one assignment
                Assert.NotEmpty(rig.Messages);
                Assert.All(rig.Messages, m => Assert.Equal("Введите число от 100 до 10000", m));
                Assert.Equal("1000", period.Text);
                Assert.Equal(1000, timer.Interval);
            }
        }

        [Fact]
        public void HandResetNote_ShownForAlarmOffDelayZero()
        {
            using (Rig rig = new Rig())
            {
                // Set before the device starts, so the window reads a zero delay when it loads.
                rig.Device.SetFloat(330, 0f);
                rig.StartDevice();
                rig.Open();
                rig.Get<TabControl>("tab_Main").SelectedIndex = 1;
                Label note = rig.Get<Label>("lbl_HandReset");
                // The tab is switched first, so the visibility check is made on the shown
                // measurement page.
                Assert.True(note.Visible);

                rig.Get<NumericUpDown>("nud_AlarmOff_Delay").Value = 5m;
                Assert.False(note.Visible);
            }
        }

        [Fact]
        public void OpenCfgFile_OtherFormat_IsRefused()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                // The file's first line, OTHER, is not a format the window accepts.
                rig.FileToChoose = Path.Combine(rig.Dir, "other.rknp2");
                File.WriteAllText(rig.FileToChoose, "OTHER\r\n1\r\n");
                // This value is not in the file. It must still be 9 after the refusal, which shows
                // nothing was loaded.
                rig.Get<NumericUpDown>("nud_MBAddr").Value = 9;
                rig.Click("tsb_OpenCfgFile");

                // Assert.Single also proves the refusal showed exactly one message.
                Assert.Equal("Не соответствие формата файла конфигурации", Assert.Single(rig.Messages));
                Assert.Equal(9m, rig.Get<NumericUpDown>("nud_MBAddr").Value);
            }
        }

        [Fact]
        public void ChartSeries_UOffWithIOff_TurnsIBackOn()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                rig.Get<TabControl>("tab_Main").SelectedIndex = 1;
                rig.Get<TabControl>("tab_Set").SelectedIndex = 1;
                Chart chart = rig.Get<Chart>("Chart");

                rig.Click("tsb_IEn");
                Assert.False(chart.Series["Ser_I"].Enabled);
                rig.Click("tsb_UEn");

                Assert.False(chart.Series["Ser_U"].Enabled);
                Assert.True(rig.Get<ToolStripButton>("tsb_IEn").Checked);
                Assert.True(chart.Series["Ser_I"].Enabled);
            }
        }
    }
}
