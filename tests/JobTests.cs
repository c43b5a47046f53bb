using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Pulse_X_v_1_0.Tests
{
    /// <summary>
    /// One test a job of the window, through the window against the device stand-in
    /// </summary>
    public class JobTests
    {
        private static string F3(float value)
        {
            return value.ToString("F3");
        }

        [Fact]
        public void Start_OpensOnPortAndReadsSetpoints()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Device.SetFloat(306, 180.5f);
                Form form = rig.Open();

                Assert.Equal("Пульс-НТ, " + rig.PortA + ", адрес 1", form.Text);
                Assert.Equal(180.5m, rig.Get<NumericUpDown>("nud_Min_U_On").Value);
                Assert.StartsWith(" Modbus RTU - Successful", rig.Status);
                Assert.Empty(rig.Messages);
            }
        }

        [Fact]
        public void Start_PortThatCannotOpen_ShowsMessageAndFail()
        {
            using (Rig rig = new Rig())
            {
                rig.Open(port: rig.Dir + "/nothing");

                Assert.StartsWith("Ошибка при открытии", Assert.Single(rig.Messages));
                Assert.StartsWith(" Modbus RTU - Fail", rig.Status);
            }
        }

        [Fact]
        public void ReadSet_FillsFieldsAndCoefficientsAndCountsExchanges()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                rig.Device.Holding[1] = 3;
                rig.Device.Holding[4] = 150;
                rig.Device.SetFloat(328, 7.5f);
                rig.Device.SetFloat(346, 1.25f);
                rig.Click("tsb_ReadSet");

                Assert.Equal("9600", rig.Get<ComboBox>("cbbx_COMBaudRate").Text);
                Assert.Equal(150m, rig.Get<NumericUpDown>("nud_CS_Nominal").Value);
                Assert.Equal(7.5m, rig.Get<NumericUpDown>("nud_Pulse_I_Delay").Value);
                Assert.Equal(1.25m, rig.Get<NumericUpDown>("nud_CalPulse_I").Value);
                Assert.EndsWith("Total Packets TxRx: 2, Errors: 0", rig.Status);
            }
        }

        [Fact]
        public void ReadSet_NoReply_CountsErrorAndShowsLastError()
        {
            using (Rig rig = new Rig())
            {
                rig.Open();
                rig.Click("tsb_ReadSet");

                Assert.Equal(" Modbus RTU - Fail, Total Packets TxRx: 2, Errors: 2", rig.Status);
                Assert.StartsWith("Last Error: Timeout", rig.Get<ToolStripStatusLabel>("tssl_LastError").Text);
            }
        }

        [Fact]
        public void WriteSet_WritesSetpointsThenTalksToNewAddress()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                rig.Get<NumericUpDown>("nud_Min_U_Off").Value = 195.5m;
                rig.Get<NumericUpDown>("nud_TimePulseMeas").Value = 2000;
                rig.Get<NumericUpDown>("nud_MBAddr").Value = 7;
                rig.Click("tsb_WriteSet");

                Assert.Equal(7, rig.Device.Holding[0]);
                Assert.Equal(195.5f, rig.Device.GetFloat(308));
                Assert.Equal(2000, rig.Device.Holding[32]);

                rig.Device.SetFloat(306, 170f);
                rig.Click("tsb_ReadSet");
                Assert.Equal(170m, rig.Get<NumericUpDown>("nud_Min_U_On").Value);
                Assert.EndsWith("Errors: 0", rig.Status);
            }
        }

        [Fact]
        public void RestoreDefSet_AfterConfirm_RestoresDeviceAndReadsBack()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                rig.Device.SetFloat(306, 100f);
                rig.Get<ComboBox>("cbbx_COMFormat").SelectedIndex = 2;

                rig.Answer = DialogResult.Cancel;
                rig.Click("tsb_RestoreDefSet");
                Assert.Equal(100f, rig.Device.GetFloat(306));

                rig.Answer = DialogResult.OK;
                rig.Click("tsb_RestoreDefSet");
                Assert.StartsWith("Будут восстановлены заводские настройки", rig.Messages[1]);
                Assert.Equal(187f, rig.Device.GetFloat(306));
                Assert.Equal(187m, rig.Get<NumericUpDown>("nud_Min_U_On").Value);
                Assert.Equal(0, gVars.gFormatCOM);
                Assert.EndsWith("Errors: 0", rig.Status);
            }
        }

        [Fact]
        public void SaveAndOpenCfgFile_RestoresFields()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                NumericUpDown maxUOn = rig.Get<NumericUpDown>("nud_Max_U_On");
                maxUOn.Value = 260.5m;
                rig.FileToChoose = Path.Combine(rig.Dir, "set.rknp2");
                rig.Click("tsb_SaveCfgFile");

                string[] lines = File.ReadAllLines(rig.FileToChoose);
                Assert.Equal(20, lines.Length);
                Assert.Equal("RKNP_2_v_1_0", lines[0]);

                maxUOn.Value = 240m;
                rig.Click("tsb_OpenCfgFile");
                Assert.Equal(260.5m, maxUOn.Value);
                Assert.Empty(rig.Messages);
            }
        }

        [Fact]
        public void Polling_ShowsReadingsAlarmsAndIndicators()
        {
            using (Rig rig = new Rig())
            {
                rig.Device.Alarm = 0x0D;
                rig.StartDevice();
                rig.Open();
                rig.StartPolling();

                Assert.Equal(F3(215f), rig.Get<Label>("lbl_ActualValue_U").Text);
                Assert.Equal(F3(4.9f), rig.Get<Label>("lbl_PulseValue_U").Text);
                Assert.Equal(F3(4.9f / 215f * 100), rig.Get<Label>("lbl_PulsePercent_U").Text);
                Assert.Equal(F3(98f), rig.Get<Label>("lbl_ActualValue_I").Text);
                Assert.Equal(F3(5.1f), rig.Get<Label>("lbl_PulseValue_I").Text);
                Assert.Equal(F3(5.1f / 98f * 100), rig.Get<Label>("lbl_PulsePercent_I").Text);
                Assert.True(rig.Get<Label>("lbl_Alarm_MinU").Visible);
                Assert.False(rig.Get<Label>("lbl_Alarm_MaxU").Visible);
                Assert.True(rig.Get<Label>("lbl_Alarm_PulseU").Visible);
                Assert.True(rig.Get<Label>("lbl_Alarm_PulseI").Visible);
                Assert.True(rig.Get<ToolStripLabel>("tsl_PollGreen").Visible || rig.Get<ToolStripLabel>("tsl_PollRed").Visible);
                Assert.False(rig.Get<ToolStripButton>("tsb_ReadSet").Enabled);
            }
        }

        [Fact]
        public void AlarmReset_AfterPollingStops_ClearsDeviceAndLabels()
        {
            using (Rig rig = new Rig())
            {
                rig.Device.Alarm = 0x0F;
                rig.StartDevice();
                rig.Open();
                rig.StartPolling();
                Assert.True(rig.Get<Label>("lbl_Alarm_MaxU").Visible);
                rig.StopPolling();

                Assert.True(rig.Get<ToolStripButton>("tsb_AlarmReset").Visible);
                rig.Click("tsb_AlarmReset");
                Assert.Equal(0, rig.Device.Alarm);
                foreach (string label in new[] { "lbl_Alarm_MinU", "lbl_Alarm_MaxU", "lbl_Alarm_PulseU", "lbl_Alarm_PulseI" })
                    Assert.False(rig.Get<Label>(label).Visible, label);
            }
        }

        [Fact]
        public void Chart_RecordsPointsPerPollClearsAndChangesType()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                Chart chart = rig.Get<Chart>("Chart");
                rig.Get<TabControl>("tab_Set").SelectedIndex = 1;
                rig.Click("tsb_Chart");
                rig.StartPolling();
                rig.StopPolling();

                Assert.NotEmpty(chart.Series["Ser_U"].Points);
                Assert.Equal(215.0, chart.Series["Ser_U"].Points[0], 3);
                Assert.Equal(98.0, chart.Series["Ser_I"].Points[0], 3);
                Assert.Equal(chart.Series["Ser_U"].Points.Count, chart.Series["Ser_I"].Points.Count);

                rig.Click("tsb_ClearChart");
                Assert.Empty(chart.Series["Ser_U"].Points);
                Assert.Empty(chart.Series["Ser_I"].Points);

                rig.Get<ToolStripComboBox>("tscbx_ChartType").SelectedIndex = 2;
                Assert.Equal(SeriesChartType.Spline, chart.Series["Ser_U"].ChartType);
                Assert.Equal(SeriesChartType.Spline, chart.Series["Ser_I"].ChartType);
            }
        }

        /// <summary>
        /// Auto-calibration from references needs polling; then the offset command; then each
        /// coefficient by hand behind its checkbox.
        /// </summary>
        private static void Calibrate(Rig rig, string ch, int tab, ushort offsetAddr, float shown, float pulseShown, float reference)
        {
            rig.Get<TabControl>("tab_Main").SelectedIndex = 1;
            rig.Get<TabControl>("tab_Set").SelectedIndex = tab;
            rig.Click("btn_CalSlopeValue_" + ch);
            Assert.Equal("Периодический опрос должен быть включен", Assert.Single(rig.Messages));

            rig.StartPolling();
            rig.Get<NumericUpDown>(ch == "U" ? "nud_VRef" : "nud_IRef").Value = (decimal)reference;
            rig.Click("btn_CalSlopeValue_" + ch);
            float slope = rig.Device.GetFloat((ushort)(offsetAddr + 2));
            Assert.Equal(reference / shown, slope, 3);
            Assert.Equal((decimal)slope, rig.Get<NumericUpDown>("nud_CalSlopeValue_" + ch).Value);

            rig.Get<NumericUpDown>(ch == "U" ? "nud_VPulse" : "nud_IPulse").Value = 5m;
            rig.Click("btn_CalPulseValue_" + ch);
            Assert.Equal(5f / pulseShown, rig.Device.GetFloat((ushort)(offsetAddr + 4)), 3);

            rig.Click("btn_CalOffsetValue_" + ch);
            Assert.Equal(-shown * slope, rig.Device.GetFloat(offsetAddr), 2);
            Assert.Equal((decimal)rig.Device.GetFloat(offsetAddr), rig.Get<NumericUpDown>("nud_CalOffsetValue_" + ch).Value);

            string[] fields = { "CalOffset", "CalSlope", "CalPulse" };
            string[] values = { "CalOffsetValue", "CalSlopeValue", "CalPulse" };
            for (int k = 0; k < 3; k++)
            {
                rig.Get<CheckBox>("chbx_" + fields[k] + "_" + ch).Checked = true;
                rig.Get<NumericUpDown>("nud_" + values[k] + "_" + ch).Value = 1.5m + k;
                rig.Click("btn_" + fields[k] + "_" + ch);
                Assert.Equal(1.5f + k, rig.Device.GetFloat((ushort)(offsetAddr + 2 * k)));
            }

            // With polling off, the offset command and a manual write leave the timer off
            rig.StopPolling();
            Timer timer = rig.Get<Timer>("tmr_Polling");
            rig.Click("btn_CalOffsetValue_" + ch);
            Assert.False(timer.Enabled);
            rig.Click("btn_CalOffset_" + ch);
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void CalibrationU_SlopeRippleOffsetAndManual()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                Calibrate(rig, "U", 2, 336, 215f, 4.9f, 220f);
            }
        }

        [Fact]
        public void CalibrationI_SlopeRippleOffsetAndManual()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                Calibrate(rig, "I", 3, 342, 98f, 5.1f, 100f);
            }
        }

        [Fact]
        public void DeviceWithoutCurrent_HidesCurrentAndIgnoresItsAlarm()
        {
            using (Rig rig = new Rig())
            {
                rig.Device.Alarm = 0x08;
                rig.StartDevice();
                rig.Open("Пульс-Н");
                rig.StartPolling();

                Assert.False(rig.Get<GroupBox>("grbx_Show_I").Visible);
                Assert.False(rig.Get<NumericUpDown>("nud_MaxPulse_I_On").Visible);
                Assert.False(rig.Get<Label>("lbl_Alarm_PulseI").Visible);
                Assert.DoesNotContain(rig.Get<TabPage>("tabPg_Calibration_I"), rig.Get<TabControl>("tab_Set").TabPages.Cast<TabPage>());
                Assert.False(rig.Get<Chart>("Chart").Series["Ser_I"].Enabled);
            }
        }

        [Fact]
        public void PortSettings_UpdateGlobalSettings()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                rig.Get<ComboBox>("cbbx_COMBaudRate").SelectedIndex = 3;
                rig.Get<ComboBox>("cbbx_COMFormat").SelectedIndex = 1;

                Assert.Equal(9600, gVars.gBaudrateCOM);
                Assert.Equal(1, gVars.gFormatCOM);
            }
        }

        [Fact]
        public void Closing_FreesPortNameAndClosesPort()
        {
            using (Rig rig = new Rig())
            {
                rig.StartDevice();
                rig.Open();
                rig.StartPolling();
                Assert.Equal(rig.PortA, gVars.StrChildWin[0]);
                rig.Form.Close();

                Assert.Equal("", gVars.StrChildWin[0]);
                Assert.False(rig.Get<Timer>("tmr_Polling").Enabled);
                Assert.False(((System.IO.Ports.SerialPort)Rig.Field(rig.Get<ModbusRTU>("mb_rtu"), "sp")).IsOpen);
            }
        }
    }
}
