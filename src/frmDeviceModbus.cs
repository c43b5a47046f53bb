/*
 * Provides the settings and monitoring window for one device reached over Modbus RTU on a serial
 * port. The constructor and the Load handler open the port, read the device's holding registers
 * into the controls, and set up the chart. The toolbar can then write the controls back, restore
 * defaults, or load and save them to a text file. When polling is on, a timer starts a
 * BackgroundWorker that reads the input registers into the shared IRegs buffer, and the completion
 * handler shows the values, alarm bits and chart points on the UI thread. The calibration buttons
 * stop the timer, compute or take a coefficient, write it to a fixed register pair, then re-read
 * the holding registers so the fields show what the device stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

namespace Pulse_X_v_1_0
{
    public partial class frmDeviceModbus : Form
    {
        #region Структуры

        /// <summary>
        /// Типы регистров Modbus RTU
        /// </summary>
        #region 
        public struct Holding_STRUCT
        {
            /// <summary>
            /// The fields follow the order in which GetHolding reads the setpoints. Single-register
            /// settings are ushort and two-register values are float, but the reserved slots that
            /// GetHolding skips have no field here.
            /// </summary>
            public ushort AddrDevModbusRTU;
            public ushort BaudRateRS;

            public ushort FormatRS;


            /// <summary>
            /// In the register image the voltage range, like the baud rate and the port format, is
            /// a combo-box index and not a physical value: for the voltage range, 0..3 stands for
            /// the items 24, 48, 110 and 220.
            /// </summary>
            public ushort VoltageRange;
            public ushort CS_Nominal;
            public float Min_U_On;
            public float Min_U_Off;
            public float Max_U_On;
            public float Max_U_Off;
            public float MaxPulsePerc_U_On;
            public float MaxPulsePerc_U_Off;
            public float MaxPulse_I_On;
            public float MaxPulse_I_Off;
            public ushort TimePulseMeas;
            public float Min_U_Delay;
            public float Max_U_Delay;
            public float Pulse_U_Delay;
            public float Pulse_I_Delay;
            public float AlarmOff_Delay;
            public float CalOffsetValue_U;
            public float CalSlopeValue_U;
            public float CalOffsetValue_I;
            public float CalSlopeValue_I;
            public ushort AlarmReset;
            public ushort SetupReset;
        }
        /// <summary>
        /// Each float covers two consecutive input registers, as the trailing register numbers
        /// show. The completion handler reads the same layout from IRegs: indexes 0..11 hold the
        /// six floats and index 12 holds the alarm word.
        /// </summary>
        public struct Input_STRUCT
        {
            public float ActualValue_U;                 // 400-401
            public float PulseValue_U;                  // 402-403
            public float PulsePercent_U;                // 404-405
            public float ActualValue_I;                 // 406-407
            public float PulseValue_I;                  // 408-409
            public float PulsePercent_I;                // 410-411
            /// <summary>
            /// Bit 0 is minimum voltage, bit 1 maximum voltage, bit 2 voltage ripple and bit 3
            /// current ripple, as tested in bgw_ScanMB_RunWorkerCompleted.
            /// </summary>
            public ushort Alarm;                        // 412
        }
        #endregion

        #endregion

        #region Переменные

        #region 1 Для обмена с Modbus

        #region 1.1  Modbus RTU базовые параметры
        /// <summary>
        /// Тег команды
        /// </summary>
        internal const byte TAG_CMD = 0x55;

        /// <summary>
        /// Порт Modbus
        /// </summary>
        internal const int TCP_PORT_MODBUS = 502;

        /// <summary>
        /// Идентификатор транзакции 
        /// </summary>
        /// 
        internal const int TRANS_ID = 0x55AA;

        /// <summary>
        /// Идентификатор протокола
        /// </summary>
        internal const int PROTO_ID = 0x0;

        /// <summary>
        /// Адрес Modbus RTU устройства
        /// </summary>
        internal const int SLAVE_ID = 0x1;

        /// <summary>
        /// Размер буфера приёма/передачи
        /// </summary>
        internal const int IN_OUT_BUFFER_SIZE = 254;

        #endregion

        #region 1.2 Регистры и команды для работы с Modbus RTU
        // ==========  Коды команд =====================
        // "No_TASK"
        internal const byte No_TASKs = 0x0;

        // ======  Коды для программного включения выключения задач (настроек) Modbus ===============
        internal const byte Rd_INPUT_REGs = 0xF0;

        /// <summary>
        /// Task codes for bgwTasks select which branch bgw_ScanMB_DoWork runs. Input reading is the
        /// default task and the one the timer sets.
        /// </summary>
        internal const byte Rd_HOLDING_REGs = 0xF1;

        internal const byte Wr_HOLDING_REGs = 0xF2;

        // ==================================================================
        // ==================== Регистры Modbus =============================
        // ===== Регистры хранения ====
        #region Регистры хранения
        /// <summary>   
        /// Начальный адрес регистров хранения
        /// </summary>
        internal const ushort HOLDING_OFFSET = 300;

        /// <summary>   
        /// Размер массива регистров хранения
        /// </summary>
        internal const ushort HOLDING_QTY = 52;

        /// <summary>   
        /// Размер массива регистров хранения для чтения
        /// </summary>
        internal const ushort HOLDING_QTY_RD = 48;

        /// <summary>   
        /// Размер массива регистров хранения для записи
        /// </summary>
        internal const ushort HOLDING_QTY_WR = 33;
        #endregion
        // ======= Входные регистры ======
        #region Входные регистры
        /// <summary>   
        /// Начальный адрес входных регистров
        /// </summary>
        internal const ushort INPUT_OFFSET = 400;

        /// <summary>   
        /// Размер массива входных регистров
        /// </summary>
        internal const ushort INPUT_QTY = 14;
        #endregion

        #endregion

        #endregion

        #region 2 Информация о состоянии устройства
        /// <summary>
        /// Copied from gVars in the constructor.
        /// </summary>
        private string gStrDevLocate;		// Сообщение для строки "ID устройства"
        /// <summary>
        /// Busy flag for the background poll. It is set before RunWorkerAsync and cleared only at
        /// the end of the completion handler, so a timer tick that arrives while a read is still
        /// running is skipped instead of starting a second run.
        /// </summary>
        private bool gScanInRead_INP;		// Запуск сканирования входных регистров
        /// <summary>
        /// Slave address used by every request. It starts from gVars and changes only after a
        /// successful holding write, or when defaults are restored.
        /// </summary>
        private byte gAddrMB;				// Адрес устройства по протоколу Modbus RTU

        /// <summary>
        /// Device type and location address joined by a comma. It is used as the window title and
        /// in the port-open error message.
        /// </summary>
        private string strFullDevID;		// Полная строка: тип устройства + ID

        /// <summary>
        /// Counts every call to StatusView, successful or not, and is shown in the status bar.
        /// </summary>
        private uint gCntTxRxModbus;
        /// <summary>
        /// Counts only failed exchanges and is shown after the total in the status bar.
        /// </summary>
        private uint gCntErrorsModbus;
        private ModbusRTU mb_rtu = new ModbusRTU();
        /// <summary>
        /// Written by the worker thread and read by the completion handler on the UI thread.
        /// INPUT_QTY is 14 registers, so only the first entries of the 128 are filled.
        /// </summary>
        private ushort[] IRegs = new ushort[128];   // Буфер входных регистров
        /// <summary>
        /// Converts between floats and Modbus register pairs in both directions for reads, writes
        /// and calibration.
        /// </summary>
        private mConverters mConv = new mConverters();
        #endregion

		/// <summary>
		/// Set to true whenever the baud-rate or format combo selection changes, including when
		/// GetHolding sets those selections.
		/// </summary>
		private bool f_Changed_UART = false;		// Был изменён UART
		/// <summary>
		/// Read by DoWork to choose its branch. The timer resets it to input reading before each
		/// start.
		/// </summary>
		private byte bgwTasks = Rd_INPUT_REGs;		// Список подпрограмм выполняемых в bgw_Scan
		private Stopwatch sw = new Stopwatch();

        #endregion

        #region Конструктор
        /// <summary>
        /// Reads the address and location from gVars before InitializeComponent, builds the title,
        /// hides the current-related controls for one device type, and prepares the chart.
        /// </summary>
        public frmDeviceModbus()
        {
            gAddrMB = gVars.gDeviceModbusAddr;
            gStrDevLocate = gVars.gDeviceLocate;
            InitializeComponent();
            strFullDevID = gVars.gDeviceType + ", " + gVars.gDeviceLocateAddr;
            this.Text = strFullDevID;

            // For this device type every current setting, current display, the current chart
            // series and the current calibration tab are taken off the form. After the tab is
            // removed, tab_Set index 2 is still the voltage calibration page.
            if (gVars.gDeviceType == "Пульс-Н")
            {
                label42.Visible = false;
                nud_MaxPulse_I_On.Visible = false;
                label41.Visible = false;
                nud_MaxPulse_I_Off.Visible = false;
                label40.Visible = false;
                nud_Pulse_I_Delay.Visible = false;
                lbl_Alarm_PulseI.Visible = false;
                grbx_Show_I.Visible = false;
                // Unchecked together with disabling Ser_I, so the toggle and the series agree and
                // tsb_IEn_Click never has to re-enable current.
                tsb_IEn.Checked = false;
                tsb_IEn.Visible = false;
                Chart.Series["Ser_I"].Enabled = false;
                tab_Set.TabPages.Remove(tabPg_Calibration_I);
            }
            // Has to run after InitializeComponent, because it addresses ChartAreas[0] and the
            // Ser_U and Ser_I series created there.
            ChartInit();
        }
        #endregion

        #region Заполнение окна и УСО: Загрузка, Закрытие формы, Соединение
        /// <summary>
        /// The order matters. The port is opened first so that GetHolding has a link, and
        /// tabStatusCTRL then sets the toolbar for the starting tab. Indicators and alarm labels
        /// start hidden until a poll shows them.
        /// </summary>
        private void frmDeviceSettings_Load(object sender, EventArgs e)
        {
            // Не видимые компоненты окна прибора настроек
            lbl_HandReset.Visible = false;

            // Доступ к УСО (коммуникация) 
            ConnDevice();

            // Управление закладками главного окна прибора
            tabStatusCTRL();

            // Периодический опрос РК1 ВЫКЛ
            tsl_PollRed.Visible = false;
            // Both poll indicators start hidden and appear only once polling runs.
            tsl_PollGreen.Visible = false;

            // Разресшение считывания опроса входных регистров (РРИ - 1)
            gScanInRead_INP = false;

            // Прочитать регистры хранения
            GetHolding();

            // Аварии ВЫКЛ
            lbl_Alarm_MinU.Visible = false;
            // The alarm labels are shown again only by the poll completion handler when their bit
            // is set.
            lbl_Alarm_MaxU.Visible = false;
            lbl_Alarm_PulseU.Visible = false;
            lbl_Alarm_PulseI.Visible = false;

            // Сброс аварийного состояния - выключить
            tsb_AlarmReset.Visible = false;
        }

        /// <summary>
        /// Frees this window's COM port entry in the shared table, then stops the timer and closes
        /// the serial port.
        /// </summary>
        private void frmDeviceModbus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // =======  Освобождение памяти =========

            // Освободить / установить свободным порт
            // ---- Установить COM1 порт  свободным, если закрывается окно с  -----

            for (int i = 0; i < gVars.StrChildWin.Length; i++)
            {
                // Every entry that equals this form's port name is blanked, so another window can
                // claim that port.
                if (gVars.gNumCOM == gVars.StrChildWin[i]) gVars.StrChildWin[i] = "";
            }

            // Освободить фоновый процесс опроса
            bgw_ScanMB.Dispose();

            // Полностью остановить выполнение программы 
            tmr_Polling.Enabled = false;             // Остановить Timer
            // The timer is stopped before the port is closed, so no further tick starts a poll on
            // a closed port.
            mb_rtu.serialPortClose();            // закрыть порт
            // Waits a little after closing before the form goes on closing.
            Thread.Sleep(300);
        }
        #endregion   

        /// <summary>
        /// Подключение внешних интерфейсов УСО 
        /// </summary>
        private void ConnDevice()
        {
            // Closes any open port first so this method can also be used to reopen with new
            // settings. gFormatCOM 0..3 selects N-8-1, N-8-2, E-8-1 or O-8-1, in the same order as
            // the items of cbbx_COMFormat. Any other value opens no port and shows no message.
            try
            {
                mb_rtu.serialPortClose();			// Закрытие интерфейса

                if (gVars.gFormatCOM == 0) mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, Parity.None, StopBits.One, 500, 500);
                if (gVars.gFormatCOM == 1) mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, Parity.None, StopBits.Two, 500, 500);
                if (gVars.gFormatCOM == 2) mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, Parity.Even, StopBits.One, 500, 500);
                if (gVars.gFormatCOM == 3) mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, Parity.Odd, StopBits.One, 500, 500);
            }
            catch
            {
                // Any exception from closing or opening is reduced to this single message naming
                // the device.
                MessageBox.Show("Ошибка при открытии: " + strFullDevID);
            }
        }

        #region Прочитать из устройства
        /// <summary>
        /// Читать регистры хранения
        /// </summary>
        private void tsb_ReadSet_Click(object sender, EventArgs e)
        {
            // Reads the device again and overwrites every holding-register control, including
            // unsaved edits.
            GetHolding();
        }
        /// <summary>
        /// Чтение регистров хранения
        /// </summary>
        private void GetHolding()
        {
            // Reads 48 holding registers starting at 300 and spreads them over the controls. Index
            // i is register 300+i, and a float takes two slots. For example, slots 6..31 hold
            // thirteen floats, 32 is the measurement time, 33..35 are skipped, and 36..47 hold six
            // calibration floats ending at register 347. Any value outside a control's
            // Minimum/Maximum, or an index the combo doesn't have, throws, and the catch shows a
            // read error. Controls filled before that point keep their new values.
            ushort[] holdings = new ushort[128]; // Массив хранения
            // Slot counter into the buffer. It is a byte, so every two-register step casts back to
            // byte.
            byte b = 0;                          // Счётчик буфера
            try
            {
                // ========  Считать регистры хранения Modbus RTU =========
                if (!mb_rtu.ReadHoldingRegisters(gAddrMB, HOLDING_OFFSET, HOLDING_QTY_RD, ref holdings))
                {
                    // On a failed read the status bar shows the failure and the controls keep
                    // their previous values.
                    StatusView(false);
                    return;
                }
                // ==========================================================


                // === Регистры хранения ===
                nud_MBAddr.Value = Convert.ToDecimal(holdings[b]); b++;                                           // Адрес устройства  
                // Setting SelectedIndex raises cbbx_COMBaudRate_SelectedIndexChanged, which copies
                // the device's baud rate into gVars.gBaudrateCOM. The open port is not changed
                // until ConnDevice runs again.
                cbbx_COMBaudRate.SelectedIndex = holdings[b]; b++;                                     // Скорость  порта
                // Raises the format handler in the same way, which updates gVars.gFormatCOM.
                cbbx_COMFormat.SelectedIndex = holdings[b]; b++;                                     // Формат  порта

                // Register 303 is an index into the four voltage items, so a value above 3 throws.
                cbbx_VoltageRange.SelectedIndex = holdings[b]; b++;
                // Register 304 goes straight into the shunt rating control, which allows 0..65535.
                nud_CS_Nominal.Value = Convert.ToDecimal(holdings[b]); b++;
                // Slot 5, register 305, is not shown on the form and is stepped over.
                b++;

                // Each setpoint is a float made from the register pair at b and b+1, then
                // converted to decimal for the NumericUpDown. These controls allow 0..1000, so a
                // negative or larger value throws.
                nud_Min_U_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                   // Уставка_1
                nud_Min_U_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                   // Уставка_2
                nud_Max_U_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                    // Уставка_3
                nud_Max_U_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                   // Уставка_4
                nud_MaxPulsePerc_U_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);           // Уставка_5
                nud_MaxPulsePerc_U_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);          // Уставка_6
                nud_MaxPulse_I_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                // Уставка_7
                nud_MaxPulse_I_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);               // Уставка_8
                nud_Min_U_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                   // Уставка_9
                nud_Max_U_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                   // Уставка_10
                nud_Pulse_U_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                 // Уставка_11
                nud_Pulse_I_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                 // Уставка_12
                nud_AlarmOff_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                // Уставка_13

                // A delay of zero shows the manual-reset hint beside the field.
                if(nud_AlarmOff_Delay.Value == 0)
                    lbl_HandReset.Visible = true;
                else
                    lbl_HandReset.Visible = false;

                // Slot 32 is a single register. nud_TimePulseMeas has a minimum of 100, so a
                // smaller device value throws here.
                nud_TimePulseMeas.Value = Convert.ToDecimal(holdings[b]); b++;                                    // Уставка_14

                // Slots 33..35 are registers 333..335. The alarm reset, the restore-defaults
                // command and the offset calibration command write these one at a time, so they
                // are not shown as settings.
                b++;                                                // Уставка_15
                b++;                                                // Уставка_16
                b++;                                                // Уставка_17
                
                // Calibration coefficients start at register 336: voltage offset, slope and
                // ripple, then current offset, slope and ripple. These are the same addresses that
                // WrCal and the calibration buttons write. The offset controls allow -1000..1000
                // and the rest 0..1000.
                nud_CalOffsetValue_U.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);           // Уставка_18
                nud_CalSlopeValue_U.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);            // Уставка_19
                nud_CalPulse_U.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                 // Уставка_20
                nud_CalOffsetValue_I.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);           // Уставка_21
                nud_CalSlopeValue_I.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);            // Уставка_22
                nud_CalPulse_I.Value = Convert.ToDecimal(mConv.MBRegsToFloat(holdings[b], holdings[b + 1])); b = (byte)(b + 2);                 // Уставка_23
                
                // Reached only when every control accepted its value.
                StatusView(true);
            }
            catch
            {
                // Shown for exceptions only. A failed Modbus read reports through StatusView
                // instead.
                MessageBox.Show("Ошибка чтения", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Записать в устройство
        /// <summary>
        /// Записать регистры хранения
        /// </summary>
        private void tsb_WriteSet_Click(object sender, EventArgs e)
        {
            // Writes the 33 setting registers from the form.
            Put_Holding();
            // Short pause after the write returns.
            Thread.Sleep(50);
        }

        /// <summary>
        /// Builds registers 300..332 from the controls in the same slot order that GetHolding
        /// reads, and writes them in one request. The calibration registers at 336 and up are not
        /// part of this write.
        /// </summary>
        private void Put_Holding()
        {
            // Starts all zero. Slots that are not assigned, such as slot 5, go to the device as
            // zero.
            ushort[] holdings = new ushort[128]; // Массив хранения
            byte b = 0;
            try
            {
                // Convert.ToUInt16 rounds the decimal. The address control allows 0..247.
                holdings[b] = Convert.ToUInt16(nud_MBAddr.Value); b++;                                          // Адрес устройства Modbus RTU 
                // Combos store their index and not their text. An index of -1, with no item
                // selected, overflows ToUInt16, and the catch reports a write error.
                holdings[b] = Convert.ToUInt16(cbbx_COMBaudRate.SelectedIndex); b++;                            // Скорость  порта
                holdings[b] = Convert.ToUInt16(cbbx_COMFormat.SelectedIndex); b++;                              // Формат  порта

                holdings[b] = Convert.ToUInt16(cbbx_VoltageRange.SelectedIndex); b++;                           // Диапазон напряжения
                holdings[b] = Convert.ToUInt16(nud_CS_Nominal.Value); b++;                                      // Номинал токового шунта
                // Slot 5 is left at zero.
                b++;

                // Each float is split into two registers in place through the ref pair, then b
                // moves on by two.
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Min_U_On.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                     // Уставка_1
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Min_U_Off.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                    // Уставка_2
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Max_U_On.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                     // Уставка_3
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Max_U_Off.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                    // Уставка_4
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxPulsePerc_U_On.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);            // Уставка_5
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxPulsePerc_U_Off.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);           // Уставка_6
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxPulse_I_On.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                 // Уставка_7
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxPulse_I_Off.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                // Уставка_8
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Min_U_Delay.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                    // Уставка_9
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Max_U_Delay.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                    // Уставка_10
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Pulse_U_Delay.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                  // Уставка_11
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Pulse_I_Delay.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                  // Уставка_12
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_AlarmOff_Delay.Value), ref holdings[b], ref holdings[b + 1]); b = (byte)(b + 2);                 // Уставка_13

                // Slot 32 is the last one. Slots 0..32 make 33 registers, which is HOLDING_QTY_WR.
                holdings[b] = Convert.ToUInt16(nud_TimePulseMeas.Value); b++;                                     // Уставка_14
                
                // ========  Записать регистры хранения Modbus RTU =========
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, HOLDING_OFFSET, HOLDING_QTY_WR, holdings))
                {
                    // A failed write leaves gAddrMB unchanged, so later requests still go to the
                    // old address.
                    StatusView(false);
                    return;
                }
                // ==========================================================

                // Настроено успешное взаимодействие по RS485
                StatusView(true);				// Проверка статуса порта и вывод статуса


                // Updated only after a successful write, because the device answers at the new
                // address from then on. The form's port settings are not reopened here.
                gAddrMB = Convert.ToByte(nud_MBAddr.Value); // Адрес устройства Modbus RTU
            }
            catch
            {
                MessageBox.Show("Ошибка записи\r\nПроверьте корректность параметров", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Заводские установки
        /// <summary>
        /// Восстановить заводские настройки устройства
        /// </summary>
        private void tsb_RestoreDefSet_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first. Anything other than OK cancels before any register is
            // touched.
            if (MessageBox.Show("Будут восстановлены заводские настройки.\r\nВы уверены?", "Заводские уставки",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            try
            {
                // ========  Записать настройки по умолчанию =========
                if (!mb_rtu.WriteSingleRegister(gAddrMB, 334, 0x0001))
                {
                    // On failure the local address and port settings stay as they were.
                    StatusView(false); return;
                }
                // =======================================================

                // Настроено успешное взаимодействие по Modbus RTU
                StatusView(true);				// Проверка статуса порта и вывод статуса

                // After the defaults command the form assumes the device is back at address 1 with
                // N-8-1 framing.
                gAddrMB = SLAVE_ID;			// Адрес устройства Modbus RTU
                // --- Датчик ---
                gVars.gFormatCOM = 0;			// ==================> Формат данных: 0 - N-8-1, 1 - N-8-2, 2 - E-8-1, 3 - O-8-1
                // Reopens the port with format 0 at the current gVars.gBaudrateCOM. The baud rate
                // itself is not reset here.
                ConnDevice();
                // Short pause, then the restored values are read back into the controls.
                Thread.Sleep(50);
                // Re-reading sets the combo selections again, which updates gVars from the
                // device's reported port settings.
                GetHolding();
            }
            catch
            {
                MessageBox.Show("Ошибка записи", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Контроль связи УСО
        /// <summary>
        /// Click runs after CheckOnClick has toggled the button, so Checked is already the new
        /// state.
        /// </summary>
        private void tsb_Polling_Click(object sender, EventArgs e)
        {
            if (tsb_Polling.Checked)
            {
                // Reading and writing settings are disabled while polling, so the timer-driven
                // reads and the toolbar requests don't use the port at the same time.
                tmr_Polling.Enabled = true;					// Запуск опроса
                tsl_PollGreen.Visible = true;				// Включить индикатор "P"
                tsl_ScanPeriod.Visible = true;				// Индикатор "Период (мс)"
                tstb_ScanPeriod.Visible = true;				// Период опроса в мс
                tsb_AlarmReset.Visible = false;				// Сброс аварии - выключить
                tsb_WriteSet.Enabled = false;				// Запись - недоступна
                tsb_ReadSet.Enabled = false;				// Чтение - недоступно
                tsb_RestoreDefSet.Enabled = false;			// Заводские настройки
            }
            else
            {
                // Turning polling off restores the settings buttons and hides the poll indicators
                // and the period box.
                tmr_Polling.Enabled = false;					// Остановить опрос
                tsl_PollRed.Visible = false;					// Выключить индикатор опроса датчика СЕРЫЙ
                tsl_PollGreen.Visible = false;					// Выключить индикатор опроса датчика ЗЕЛЁНЫЙ
                tsl_ScanPeriod.Visible = false;					// Выключить индикатор "Период (мс)"
                tstb_ScanPeriod.Visible = false;				// Индикатор периода опроса
                // The alarm reset button is offered only if the last poll left at least one alarm
                // label visible.
                if (lbl_Alarm_MinU.Visible || lbl_Alarm_MaxU.Visible ||
                    lbl_Alarm_PulseU.Visible || lbl_Alarm_PulseI.Visible)
                {
                    tsb_AlarmReset.Visible = true;				// Cбрось аварийного состояния
                }
                tsb_WriteSet.Enabled = true;				    // Запись доступна
                tsb_ReadSet.Enabled = true;					    // Чтение доступна
                tsb_RestoreDefSet.Enabled = true;			    // Заводские настройки
            }
        }

        /// <summary>
        /// Установка
        /// </summary>
        private void tstb_ScanPeriod_TextChanged(object sender, EventArgs e)
        {
            // Clamps the period to 100..10000 ms. For example "50" becomes 100 and "20000" becomes
            // 10000. Rewriting Text raises this handler again with the clamped value, which then
            // takes the in-range branch. Text that is not a number, or an empty box, throws a
            // FormatException, and the period goes back to 1000. Each keystroke is checked, so
            // typing "500" first sees "5" and is clamped to "100".
            try
            {
                int period = Convert.ToInt32(tstb_ScanPeriod.Text);

                if (period > 10000)
                {
                    tstb_ScanPeriod.Text = "10000";			    // Вывод на экран
                    tmr_Polling.Interval = 10000;		        // Период сканирования датчика 
                }
                if (period < 100)
                {
                    tstb_ScanPeriod.Text = "100";			    // Вывод на экран
                    tmr_Polling.Interval = 100;			        // Период сканирования датчика 
                }
                if (period >= 100 && period <= 10000)
                {
                    tmr_Polling.Interval = period;		        // Период сканирования датчика 
                }
            }
            catch
            {
                MessageBox.Show("Введите число от 100 до 10000", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tstb_ScanPeriod.Text = "1000";		        // Вывод на экран
            }
        }

        /// <summary>
        /// Every tick asks for an input-register read. bgw_ScanMB_Run skips it if the previous one
        /// is still running.
        /// </summary>
        private void tmr_Polling_Tick(object sender, EventArgs e)           // Запуск опроса по таймеру
        {
            bgwTasks = Rd_INPUT_REGs;
            bgw_ScanMB_Run();
        }
        /// <summary>
        /// Запрос BACkGROUND Worker
        /// </summary>
        private void bgw_ScanMB_Run()
        {
            try
            {
                // The flag is set before RunWorkerAsync. Any exception on start is swallowed, and
                // in that case the flag stays set.
                if (gScanInRead_INP == false)
                {
                    gScanInRead_INP = true;
                    bgw_ScanMB.RunWorkerAsync();			// Запуск выполнения задачи 
                    tsl_PollRed.Visible = true;				// Восстановить "Red PollStatus";
                    tsl_PollGreen.Visible = false;			// Выключить индикатор "Green PollStatus";   
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Задачи фоновые опроса - WORKER
        /// </summary>
        private void bgw_ScanMB_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Only the Modbus call and the status update happen here;
            // the values are shown in the completion handler on the UI thread.
            switch (bgwTasks)
            {
                // ==== Опрос входных регистров =======
                case Rd_INPUT_REGs:
                    {
                        // Считать входные регистры модуля сигнализации
                        if (!mb_rtu.ReadInputRegisters(gAddrMB, INPUT_OFFSET, INPUT_QTY, ref IRegs))
                        // ==================================================
                        {
                            // A failed read reports the failure and returns, so the success report
                            // after the switch is skipped.
                            StatusView(false);
                            return;
                        }
                    }
                    break;
                // ======= Опрос регистров хранения (синхр.) =============
                case Rd_HOLDING_REGs:
                    {
                        // After this one-shot task the worker goes back to the default input read.
                        GetHolding();
                        bgwTasks = Rd_INPUT_REGs;
                    }
                    break;
                // ======= Записать регистры хранения (синхр.) =============
                case Wr_HOLDING_REGs:
                    {
                        Put_Holding();
                        bgwTasks = Rd_INPUT_REGs;
                    }
                    break;
            }
            // Настроено успешное взаимодействие по UART
            StatusView(true);				// Проверка статуса порта и вывод статуса
        }
        /// <summary>
        /// Задачи фоновые опроса - WORKER - ЗАВЕРШЕНЫ
        /// </summary>
        private void bgw_ScanMB_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread whether or not the read succeeded, and always decodes whatever
            // IRegs holds at that time. Values are shown with three decimals.
            string strPoint = "F3";

            float val_U = mConv.MBRegsToFloat(IRegs[0], IRegs[1]);
            // A negative voltage is shown as zero except on tab_Set index 2, the voltage
            // calibration page, where the raw sign stays visible. For example, -0.3 shows as 0.000
            // on the other pages.
            if(tab_Set.SelectedIndex != 2 && val_U < 0) val_U = 0;

            lbl_ActualValue_U.Text = val_U.ToString(strPoint);      // Актуальное значение 
            lbl_PulseValue_U.Text = mConv.MBRegsToFloat(IRegs[2], IRegs[3]).ToString(strPoint);     // Пульсации
            lbl_PulsePercent_U.Text = mConv.MBRegsToFloat(IRegs[4], IRegs[5]).ToString(strPoint);     // 

            float val_I = mConv.MBRegsToFloat(IRegs[6], IRegs[7]);
            lbl_ActualValue_I.Text = val_I.ToString(strPoint);      // Актуальное значение 
            lbl_PulseValue_I.Text = mConv.MBRegsToFloat(IRegs[8], IRegs[9]).ToString(strPoint);     // Пульсации
            lbl_PulsePercent_I.Text = mConv.MBRegsToFloat(IRegs[10], IRegs[11]).ToString(strPoint);     // 

            // Each alarm label follows its bit in the alarm word at index 12, as described on
            // Input_STRUCT.
            if ((IRegs[12] & 0x0001) == 0x0001) lbl_Alarm_MinU.Visible = true;
            else lbl_Alarm_MinU.Visible = false;
            if ((IRegs[12] & 0x0002) == 0x0002) lbl_Alarm_MaxU.Visible = true;
            else lbl_Alarm_MaxU.Visible = false;
            if ((IRegs[12] & 0x0004) == 0x0004) lbl_Alarm_PulseU.Visible = true;
            else lbl_Alarm_PulseU.Visible = false;
            // The current-ripple alarm is shown only for this device type string. Every other type
            // keeps it hidden whatever bit 3 says.
            if(gVars.gDeviceType == "Пульс-НТ")
            {
                if ((IRegs[12] & 0x0008) == 0x0008) lbl_Alarm_PulseI.Visible = true;
                else lbl_Alarm_PulseI.Visible = false;
            }
            else
                lbl_Alarm_PulseI.Visible = false;

            // Red off, and green on only if polling is still enabled, so a poll that ends after
            // polling was turned off leaves both indicators hidden.
            tsl_PollRed.Visible = false;				// Выключить индикатор опроса датчика COM 
            if (tsb_Polling.Checked) tsl_PollGreen.Visible = true;			// Включить индикатор "Green PollStatus";   

            // The chart takes the same voltage as the display. AddPoints_Ch1 clamps it again, so
            // negatives don't reach the chart even on the calibration tab.
            AddPoints_Ch1(val_U, val_I);

            // Cleared last, so the next tick cannot start a read before this one has been shown.
            gScanInRead_INP = false;					// Разрешить ReadConfigToScan
        }

        /// <summary>
        /// Сброс аварийного состояния
        /// </summary>
        private void tsb_AlarmReset_Click(object sender, EventArgs e)
        {
            // Writes 1 to register 333. The labels are hidden only after the device accepts the
            // write.
            try
            {
                // ========  Сброс аварийного состояния =========
                if (!mb_rtu.WriteSingleRegister(gAddrMB, 333, 0x0001))
                {
                    StatusView(false); return;
                }
                // ====================================

                lbl_Alarm_MinU.Visible = false;
                lbl_Alarm_MaxU.Visible = false;
                lbl_Alarm_PulseU.Visible = false;
                lbl_Alarm_PulseI.Visible = false;
            }
            catch
            {
                MessageBox.Show("Ошибка записи", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region TAB: Управление закладками и состоялием 
        /// <summary>
        /// Закладки главного окна устройства
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any main tab change stops polling through tabStatusCTRL.
            tabStatusCTRL();
        }
        /// <summary>
        /// Управление пунктами меню (табами) главного окна устройства
        /// </summary>
        private void tabStatusCTRL()
        {
            // Setting Checked from code does not raise Click, so the settings buttons keep
            // whatever enabled state they had. Only the first tab sets them back to enabled.
            tsb_Polling.Checked = false;                    // Сброс кнопки
            tmr_Polling.Enabled = false;                    // Остановка опроса
            tsb_Polling.Visible = false;                    // Опрос выключить
            tsl_ScanPeriod.Visible = false;                 // Период опроса выключить
            tstb_ScanPeriod.Visible = false;                // Период опроса выключить
            tsb_AlarmReset.Visible = false;                 // Сброс аварийного состояния выключить

            // Tab 0, the general settings page, has no polling, so both poll indicators are hidden
            // and every settings action is allowed.
            if (tab_Main.SelectedIndex == 0)                // Первая закладка - страница
            {
                tsl_PollRed.Visible = false;                // Индикацию опроса - Выключить
                tsl_PollGreen.Visible = false;              // Индикацию опроса - Выключить
                tsb_WriteSet.Enabled = true;
                tsb_ReadSet.Enabled = true;
                tsb_RestoreDefSet.Enabled = true;
            }
            else if (tab_Main.SelectedIndex == 1)              //tp_Measurement_Control
            {
                // Only the measurement tab offers the polling button. It starts unchecked because
                // of the reset above.
                tsb_Polling.Visible = true;					// Опрос - ВКЛЮЧИТЬ
            }
        }

        /// <summary>
        /// Вывод состояния устройства
        /// </summary>
        /// <param name="f">Успешность сеанса связи с устройством</param>
        private void StatusView(bool f)
        {
            // Can be called from the worker thread, so the label changes go through Invoke on the
            // status strip. The total counter is incremented before the invoke. Any exception, for
            // example when the strip has no handle yet, is swallowed.
            try
            {
                gCntTxRxModbus = gCntTxRxModbus + 1;		// Общее количество сеансов связи
                // The invoke runs the delegate on the control's thread and waits for it. For
                // example, after five exchanges with one failure the status text ends with "Total
                // Packets TxRx: 5, Errors: 1".
                ssDeviceSet.Invoke(new EventHandler(delegate
                {
                    if (f)
                    {
                        tssl_DeviceStatus.Text = " Modbus RTU - Successful";
                        tssl_DeviceStatus.ForeColor = Color.Black;
                    }
                    else
                    {
                        tssl_DeviceStatus.Text = " Modbus RTU - Fail";
                        tssl_DeviceStatus.ForeColor = Color.Red;

                        // Последняя ошибка
                        tssl_LastError.Text = "Last Error: " + mb_rtu.mbStatusRTU;
                        tssl_LastError.ForeColor = Color.Red;
                        // Incremented inside the delegate, on the UI thread.
                        gCntErrorsModbus = gCntErrorsModbus + 1;		// Общее количество ошибок связи
                    }
                    tssl_DeviceStatus.Text += ", Total Packets TxRx: " + gCntTxRxModbus.ToString();
                    tssl_DeviceStatus.Text += ", Errors: " + gCntErrorsModbus.ToString();
                }));
            }
            catch
            {

            }
        }
        #endregion

        #region Событие управление при нажатии кнопок на форме. Событие изменение имени узла.

        /// <summary>
        /// Скорость порта изменилась
        /// </summary>
        private void cbbx_COMBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the selected item text. The new rate reaches the port only the next time
            // ConnDevice runs.
            gVars.gBaudrateCOM = Convert.ToInt32(cbbx_COMBaudRate.Text);	// Скорость по UART
            f_Changed_UART = true;
        }

        /// <summary>
        /// Формат данных изменился
        /// </summary>
        private void cbbx_COMFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index 0..3 is used directly by ConnDevice to choose parity and stop bits.
            gVars.gFormatCOM = cbbx_COMFormat.SelectedIndex;	    // Формат данных по UART
            f_Changed_UART = true;
        }
        #endregion

        #region ГРАФИК
        /// <summary>
        /// Инициализация графика
        /// </summary>
        private void ChartInit()
        {
            // Interval to 1
            Chart.ChartAreas[0].CursorX.Interval = 1;
            // Cursor moves snap to whole units on both axes.
            Chart.ChartAreas[0].CursorY.Interval = 1;

            //Zoom to s_Cursor
            Chart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            // With zooming on, a selection made with the X cursor zooms the view to that range.
            Chart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;

            Chart.ChartAreas[0].CursorX.AutoScroll = true;
            Chart.ChartAreas[0].CursorY.AutoScroll = true;

            Chart.ChartAreas[0].CursorX.IsUserEnabled = true;
            Chart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            Chart.ChartAreas[0].CursorX.SelectionColor = SystemColors.Highlight;

            // Point labels use the same three-decimal format as the value labels.
            Chart.Series["Ser_U"].LabelFormat = "F3";       // Формат числа на графике
            Chart.Series["Ser_I"].LabelFormat = "F3";       // Формат числа на графике
            // Keeps a margin at the ends of the X axis, so the first and last points are not drawn
            // on the border.
            Chart.ChartAreas["ChartArea"].AxisX.IsMarginVisible = true;
        }

        /// <summary>
        /// Заполнение графика
        /// </summary>
        /// <param name="Val_U">Напряжение</param>
        /// <param name="Val_I">Ток</param>
        private void AddPoints_Ch1(float Val_U, float Val_I)
        {
            // Points are only collected while the chart toggle is checked. Readings made while it
            // is off are not kept.
            if (tsb_Chart.Checked == false) return;                 // Режим ВЫКЛ

            // Negative voltages are plotted as zero even when the calibration tab shows them.
            if (Val_U < 0) Val_U = 0;

            // AddY gives each point the next X index, so the X axis counts samples and not time.
            Chart.Series["Ser_U"].Points.AddY(Val_U);
            Chart.Series["Ser_I"].Points.AddY(Val_I);
        }

        /// <summary>
        /// Смена диаграммы
        /// </summary>
        private void tscbx_ChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item names are parsed, ignoring case, into SeriesChartType members, so the combo
            // items have to match member names. DrawingStyle is removed first so that no style
            // from the previous type carries over.
            if (tscbx_ChartType.SelectedIndex != -1)
            {
                Chart.Series["Ser_U"].DeleteCustomProperty("DrawingStyle");
                Chart.Series["Ser_I"].DeleteCustomProperty("DrawingStyle");
                Chart.Series["Ser_U"].ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), (string)tscbx_ChartType.SelectedItem, true);
                Chart.Series["Ser_I"].ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), (string)tscbx_ChartType.SelectedItem, true);
            }
        }

        /// <summary>
        /// Очистить график
        /// </summary>
        private void tsb_ClearChart_Click(object sender, EventArgs e)
        {
            // Both series are cleared together, so their sample indexes stay in step.
            Chart.Series["Ser_U"].Points.Clear();
            Chart.Series["Ser_I"].Points.Clear();
        }

        /// <summary>
        /// Печать графика
        /// </summary>
        private void tsb_Print_Click(object sender, EventArgs e)
        {
            // Print(true) shows the print dialog before printing.
            Chart.Printing.Print(true);
        }

        /// <summary>
        /// For the two-channel type, unchecking voltage while current is also off turns current
        /// back on, so at least one series stays visible.
        /// </summary>
        private void tsb_UEn_Click(object sender, EventArgs e)
        {
            Chart.Series["Ser_U"].Enabled = tsb_UEn.Checked;
            if(!tsb_IEn.Checked && gVars.gDeviceType == "Пульс-НТ")
            {
                tsb_IEn.Checked = true;
                Chart.Series["Ser_I"].Enabled = true;
            }
        }

        private void tsb_IEn_Click(object sender, EventArgs e)
        {
            // For this type the current series is disabled, so the handler does nothing.
            if (gVars.gDeviceType == "Пульс-Н") return;
            Chart.Series["Ser_I"].Enabled = tsb_IEn.Checked;
            if (!tsb_UEn.Checked)
            {
                tsb_UEn.Checked = true;
                Chart.Series["Ser_U"].Enabled = true;
            }
        }
        #endregion

        #region Работа с файлами конфигураций

#region Открыть файл уставок
        /// <summary>
        /// Открыть данные для конфигурирования
        /// </summary>
        private void tsb_OpenCfgFile_Click(object sender, EventArgs e)
        {
            // Reads the text file written by tsb_SaveCfgFile_Click into the settings controls
            // without writing to the device. Calibration coefficients are not in the file.
            try
            {
                // CRLF is turned into CR before splitting. A saved file has a header and 19
                // values, each ending in CRLF, which gives 21 entries with an empty last one.
                string[] Data_Line = OpenFile().Replace("\r\n", "\r").Split('\r');

                // Requires exactly 21 entries and the fixed header. A cancelled dialog returns an
                // empty string, which splits into one entry and gets this message.
                if (Data_Line.Length != 21 || Data_Line[0] != "RKNP_2_v_1_0")
                {
                    MessageBox.Show("Не соответствие формата файла конфигурации");
                    return;
                }
                // Numbers are parsed with the current culture, matching Convert.ToString in the
                // save path. An index or value a control rejects throws, and the catch shows the
                // open error.
                nud_MBAddr.Value = Convert.ToDecimal(Data_Line[1]);
                cbbx_COMBaudRate.SelectedIndex = Convert.ToInt32(Data_Line[2]);
                cbbx_COMFormat.SelectedIndex = Convert.ToInt32(Data_Line[3]);
                cbbx_VoltageRange.SelectedIndex = Convert.ToInt32(Data_Line[4]);
                nud_CS_Nominal.Value = Convert.ToDecimal(Data_Line[5]);
                nud_Min_U_On.Value = Convert.ToDecimal(Data_Line[6]);
                nud_Min_U_Off.Value = Convert.ToDecimal(Data_Line[7]);
                nud_Max_U_On.Value = Convert.ToDecimal(Data_Line[8]);
                nud_Max_U_Off.Value = Convert.ToDecimal(Data_Line[9]);
                nud_MaxPulsePerc_U_On.Value = Convert.ToDecimal(Data_Line[10]);
                nud_MaxPulsePerc_U_Off.Value = Convert.ToDecimal(Data_Line[11]);
                nud_MaxPulse_I_On.Value = Convert.ToDecimal(Data_Line[12]);
                nud_MaxPulse_I_Off.Value = Convert.ToDecimal(Data_Line[13]);
                nud_Min_U_Delay.Value = Convert.ToDecimal(Data_Line[14]);
                nud_Max_U_Delay.Value = Convert.ToDecimal(Data_Line[15]);
                nud_Pulse_U_Delay.Value = Convert.ToDecimal(Data_Line[16]);
                nud_Pulse_I_Delay.Value = Convert.ToDecimal(Data_Line[17]);
                nud_AlarmOff_Delay.Value = Convert.ToDecimal(Data_Line[18]);
                if (nud_AlarmOff_Delay.Value == 0) lbl_HandReset.Visible = true;
                else lbl_HandReset.Visible = false;
                // Parsed last. Below 100, or above 65535, it throws after all the earlier fields
                // have been set.
                nud_TimePulseMeas.Value = Convert.ToDecimal(Data_Line[19]);
            }
            catch
            {
                MessageBox.Show("Ошибка открытия файла");
            }
        }

        /// <summary>
        /// Открытие и чтение файла
        /// </summary>
        /// <returns></returns>
        private string OpenFile()
        {
            // Returns the whole file text, or an empty string if the dialog is cancelled or
            // reading fails.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string strIn = "";
            try
            {
                // Открыть окно проводника и выбрать файл
                openFileDialog1.Filter = "Параметры РКНП-2(*.rknp2)|*.rknp2";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Encoding.Default, the same encoding SaveFile uses, so files read back as
                    // written on the same system.
                    strIn = System.IO.File.ReadAllText(openFileDialog1.FileName, Encoding.Default);
                }
            }
            catch
            {
                MessageBox.Show("Ошибка чтения файла");
            }
            return strIn;
        }
        #endregion
      
#region Сохранить во файл уставок
        /// <summary>
        /// Сохранить данные конфигурирования
        /// </summary>
        private void tsb_SaveCfgFile_Click(object sender, EventArgs e)
        {
            // Writes a header line and then 19 values, one per line, in the order
            // tsb_OpenCfgFile_Click expects. Combos are saved as indexes.
            string Data_Line = "";

            Data_Line += "RKNP_2_v_1_0" + "\r\n";
            Data_Line += Convert.ToString(nud_MBAddr.Value) + "\r\n";
            Data_Line += Convert.ToString(cbbx_COMBaudRate.SelectedIndex) + "\r\n";
            Data_Line += Convert.ToString(cbbx_COMFormat.SelectedIndex) + "\r\n";
            Data_Line += Convert.ToString(cbbx_VoltageRange.SelectedIndex) + "\r\n";
            Data_Line += Convert.ToString(nud_CS_Nominal.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Min_U_On.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Min_U_Off.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Max_U_On.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Max_U_Off.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_MaxPulsePerc_U_On.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_MaxPulsePerc_U_Off.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_MaxPulse_I_On.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_MaxPulse_I_Off.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Min_U_Delay.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Max_U_Delay.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Pulse_U_Delay.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_Pulse_I_Delay.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_AlarmOff_Delay.Value) + "\r\n";
            Data_Line += Convert.ToString(nud_TimePulseMeas.Value) + "\r\n";

            SaveFile(Data_Line);
        }

        private void SaveFile(string StrToSave)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // The default name carries the current date and time. Colons are replaced with dashes
            // because Windows file names cannot contain ':'.
            string fileName = "РКНП-2 (" + Convert.ToString(DateTime.Now);
            fileName = fileName.Replace(':', '-');
            fileName += ")";
            try
            {
                // Открыть окно проводника и выбрать куда сохранить файл
                saveFileDialog1.Filter = "Параметры РКНП-2(*.rknp2)|*.rknp2";
                saveFileDialog1.FileName = fileName;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Encoding.Default, matching OpenFile.
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, StrToSave, Encoding.Default);
                }
            }
            catch
            {
                MessageBox.Show("Ошибка сохранения файла");
            }
        }
        #endregion

        #endregion


        #region Калибровка
        // ==== Калибровка напряжения ======
        private void btn_CalOffsetValue_U_Click(object sender, EventArgs e)
        {
            // Disables the button and stops the timer, then blocks the UI thread for one second
            // before the command. It writes 1 to register 335, and the current offset button
            // writes 4 to the same register. The re-read then shows the offset the device stored
            // in register 336.
            btn_CalOffsetValue_U.Enabled = false;
            try
            {
                tmr_Polling.Enabled = false;
                Thread.Sleep(1000);
                
                // Команда записи регистра хранения 
                if (!mb_rtu.WriteSingleRegister(gAddrMB, 0x14F, 0x0001))
                { StatusView(false); return; }

                StatusView(true);				// Проверка статуса порта и вывод статуса
                Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                // Unlike the slope buttons, this one does not require polling first; the timer
                // goes back to the state of the polling button.
                tmr_Polling.Enabled = tsb_Polling.Checked;
                // Runs even after an early return on a failed write, so the button never stays
                // disabled.
                btn_CalOffsetValue_U.Enabled = true;
            }
        }
        
        /// <summary>
        /// Needs polling on, so lbl_ActualValue_U holds a recent reading. The shown value is
        /// divided by the current coefficient to get the uncorrected reading, and the reference is
        /// divided by that. For example, reference 220, display 200.000 and coefficient 1.000 give
        /// 200 and then 1.1. The result goes to registers 338..339 (0x152), which GetHolding reads
        /// into nud_CalSlopeValue_U.
        /// </summary>
        private void btn_CalSlopeValue_U_Click(object sender, EventArgs e)
        {
            if (tmr_Polling.Enabled == false)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalSlopeValue_U.Enabled = false;
            try
            {
                ushort[] holdings = new ushort[2]; // Массив хранения

                tmr_Polling.Enabled = false;
                Thread.Sleep(1000);
                // If a poll is still marked busy, the worker component is disposed and the UI
                // waits a further second before the write.
                if (gScanInRead_INP == true) // Запущен (WORKER)
                {
                    bgw_ScanMB.Dispose();			 // Запросить остановку (WORKER)
                    Thread.Sleep(1000);
                }

                float ActualU = Convert.ToSingle(nud_VRef.Value);
                // Parses the label text produced by ToString("F3") with the same culture.
                float PointU = Convert.ToSingle(lbl_ActualValue_U.Text);
                float CalK = Convert.ToSingle(nud_CalSlopeValue_U.Value);
                PointU = PointU / CalK;

                mConv.FloatToMBRegs_Ref(ActualU / PointU, ref holdings[0], ref holdings[1]);
              
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 0x152, 0x0002, holdings))
                { StatusView(false); return; }
                
                StatusView(true);	
                Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                // Polling was required at entry, so the timer is always turned back on here.
                tmr_Polling.Enabled = true;
                btn_CalSlopeValue_U.Enabled = true;
            }
        }
        
        /// <summary>
        /// Same method as the voltage slope, using the ripple reading and reference. For example,
        /// reference 5, display 4.000 and coefficient 1.000 give 1.25, written to registers
        /// 340..341 (0x154).
        /// </summary>
        private void btn_CalPulseValue_U_Click(object sender, EventArgs e)
        {
            if (tmr_Polling.Enabled == false)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalPulseValue_U.Enabled = false;
            try
            {
                ushort[] holdings = new ushort[2]; // Массив хранения

                tmr_Polling.Enabled = false;
                Thread.Sleep(1000);
                if (gScanInRead_INP == true) // Запущен (WORKER)
                {
                    bgw_ScanMB.Dispose();			 // Запросить остановку (WORKER)
                    Thread.Sleep(1000);
                }

                float ActualU = Convert.ToSingle(nud_VPulse.Value);
                float PointU = Convert.ToSingle(lbl_PulseValue_U.Text);
                float CalK = Convert.ToSingle(nud_CalPulse_U.Value);
                PointU = PointU / CalK;

                mConv.FloatToMBRegs_Ref(ActualU / PointU, ref holdings[0], ref holdings[1]);

                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 0x154, 0x0002, holdings))
                { StatusView(false); return; }
                
                StatusView(true);                  
                Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                tmr_Polling.Enabled = true;
                btn_CalPulseValue_U.Enabled = true;
            }
        }
        
        // ==== Калибровка тока ======
        
        private void btn_CalOffsetValue_I_Click(object sender, EventArgs e)
        {
            // Same sequence as the voltage offset, but it writes 4 to register 335 (0x14F) and
            // waits for a busy poll first. The new value is read back from register 342.
            btn_CalOffsetValue_I.Enabled = false;
            try
            {
                tmr_Polling.Enabled = false;
                Thread.Sleep(1000);
                if (gScanInRead_INP == true) // Запущен (WORKER)
                {
                    bgw_ScanMB.Dispose();			 // Запросить остановку (WORKER)
                    Thread.Sleep(1000);
                }

                // Команда записи регистра хранения 
                if (!mb_rtu.WriteSingleRegister(gAddrMB, 0x14F, 0x0004))
                { StatusView(false); return; }
                StatusView(true);
                Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                btn_CalOffsetValue_I.Enabled = true;
                // The timer goes back to the state of the polling button, since this command does
                // not require polling.
                tmr_Polling.Enabled = tsb_Polling.Checked;
            }
        }
        
        /// <summary>
        /// Uses lbl_ActualValue_I and nud_IRef. For example, reference 100, display 95.000 and
        /// coefficient 1.05 give 90.476 uncorrected and about 1.105 new. It is written to registers
        /// 344..345 (0x158).
        /// </summary>
        private void btn_CalSlopeValue_I_Click(object sender, EventArgs e)
        {
            if (tmr_Polling.Enabled == false)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalSlopeValue_I.Enabled = false;
            try
            {
                ushort[] holdings = new ushort[2]; // Массив хранения

                tmr_Polling.Enabled = false;
                Thread.Sleep(1000);
                if (gScanInRead_INP == true) // Запущен (WORKER)
                {
                    bgw_ScanMB.Dispose();			 // Запросить остановку (WORKER)
                    Thread.Sleep(1000);
                }

                float ActualI = Convert.ToSingle(nud_IRef.Value);
                float PointI = Convert.ToSingle(lbl_ActualValue_I.Text);
                float CalK = Convert.ToSingle(nud_CalSlopeValue_I.Value);
                PointI = PointI / CalK;

                mConv.FloatToMBRegs_Ref(ActualI / PointI, ref holdings[0], ref holdings[1]);

                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 0x158, 0x0002, holdings))
                { StatusView(false); return; }
                StatusView(true);	
                Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                btn_CalSlopeValue_I.Enabled = true;
                tmr_Polling.Enabled = true;
            }
        }
         
        /// <summary>
        /// Current ripple works the same way, with registers 346..347 (0x15A) as the target.
        /// </summary>
        private void btn_CalPulseValue_I_Click(object sender, EventArgs e)
        {
            if (tmr_Polling.Enabled == false)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalPulseValue_I.Enabled = false;
            try
            {
                ushort[] holdings = new ushort[2]; // Массив хранения

                tmr_Polling.Enabled = false;
                Thread.Sleep(1000);
                if (gScanInRead_INP == true) // Запущен (WORKER)
                {
                    bgw_ScanMB.Dispose();			 // Запросить остановку (WORKER)
                    Thread.Sleep(1000);
                }

                float ActualI = Convert.ToSingle(nud_IPulse.Value);
                float PointI = Convert.ToSingle(lbl_PulseValue_I.Text);
                float CalK = Convert.ToSingle(nud_CalPulse_I.Value);
                PointI = PointI / CalK;

                mConv.FloatToMBRegs_Ref(ActualI / PointI, ref holdings[0], ref holdings[1]);

                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 0x15A, 0x0002, holdings))
                { StatusView(false); return; }
                
                StatusView(true);	
                Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                tmr_Polling.Enabled = true;
                btn_CalPulseValue_I.Enabled = true;
            }
        }
        
        // =================================================
        private void chbx_CalOffset_U_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment sets the field's Enabled and the write button's Visible to
            // the checkbox state, so a coefficient can be typed only when its write button is
            // showing.
            btn_CalOffset_U.Visible = nud_CalOffsetValue_U.Enabled = chbx_CalOffset_U.Checked;
        }
        private void chbx_CalSlope_U_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalSlope_U.Visible = nud_CalSlopeValue_U.Enabled = chbx_CalSlope_U.Checked;
        }
        private void chbx_CalPulse_U_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalPulse_U.Visible = nud_CalPulse_U.Enabled = chbx_CalPulse_U.Checked;
        }
        private void chbx_CalOffset_I_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalOffset_I.Visible = nud_CalOffsetValue_I.Enabled = chbx_CalOffset_I.Checked;
        }
        private void chbx_CalSlope_I_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalSlope_I.Visible = nud_CalSlopeValue_I.Enabled = chbx_CalSlope_I.Checked;
        }
        private void chbx_CalPulse_I_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalPulse_I.Visible = nud_CalPulse_I.Enabled = chbx_CalPulse_I.Checked;
        }
        
        /// <summary>
        /// Manual entry: writes the typed voltage offset to register 336, the same pair GetHolding
        /// reads into this field.
        /// </summary>
        private void btn_CalOffset_U_Click(object sender, EventArgs e)
        {
            btn_CalOffset_U.Enabled = false;
            WrCal(336, Convert.ToSingle(nud_CalOffsetValue_U.Value));
            btn_CalOffset_U.Enabled = true;
        }
        
        private void btn_CalSlope_U_Click(object sender, EventArgs e)
        {
            btn_CalSlope_U.Enabled = false;
            // Register 338 is also the target of the computed slope.
            WrCal(338, Convert.ToSingle(nud_CalSlopeValue_U.Value));
            btn_CalSlope_U.Enabled = true;
        }

        private void btn_CalPulse_U_Click(object sender, EventArgs e)
        {
            btn_CalPulse_U.Enabled = false;
            // Register 340 is also the target of the computed voltage ripple coefficient.
            WrCal(340, Convert.ToSingle(nud_CalPulse_U.Value));
            btn_CalPulse_U.Enabled = true;
        }
        
        private void btn_CalOffset_I_Click(object sender, EventArgs e)
        {
            btn_CalOffset_I.Enabled = false;
            // Register 342 holds the current offset that GetHolding shows.
            WrCal(342, Convert.ToSingle(nud_CalOffsetValue_I.Value));
            btn_CalOffset_I.Enabled = true;
        }
        
        private void btn_CalSlope_I_Click(object sender, EventArgs e)
        {
            btn_CalSlope_I.Enabled = false;
            // Register 344 is also the target of the computed current slope.
            WrCal(344, Convert.ToSingle(nud_CalSlopeValue_I.Value));
            btn_CalSlope_I.Enabled = true;
        }

        private void btn_CalPulse_I_Click(object sender, EventArgs e)
        {
            btn_CalPulse_I.Enabled = false;
            // Register 346 is also the target of the computed current ripple coefficient.
            WrCal(346, Convert.ToSingle(nud_CalPulse_I.Value));
            btn_CalPulse_I.Enabled = true;
        }

        /// <summary>
        /// Writes one float as two registers at addr. The value is split first, then polling is
        /// stopped and the UI waits one second before the write. Unlike the computed buttons, it
        /// does not re-read the holding registers afterwards.
        /// </summary>
        private void WrCal(ushort addr, float fval)
        {
            try
            {
                // Returns the two registers in the order the write request sends them.
                ushort[] holdings = mConv.FloatToMBRegs(fval);
                
                tmr_Polling.Enabled = false;
                tmr_Polling.Stop();
                // Blocks the UI thread for one second before the port is used.
                Thread.Sleep(1000);

                // ========  Записать настройки Modbus RTU =========
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, addr, 0x0002, holdings))
                {
                    StatusView(false); return;
                }
                // =======================================================
                StatusView(true);
                // Short pause after a successful write before the timer is restored.
                Thread.Sleep(100);
                
            }
            finally
            {
                // The timer is enabled again only if polling was on before the call.
                tmr_Polling.Enabled = tsb_Polling.Checked;
            }
        }

        /// <summary>
        /// Also fires when GetHolding or the file loader sets the value, so the hint follows every
        /// change. Zero shows the manual-reset hint.
        /// </summary>
        private void nud_AlarmOff_Delay_ValueChanged(object sender, EventArgs e)
        {
            if (nud_AlarmOff_Delay.Value == 0) lbl_HandReset.Visible = true;
            else lbl_HandReset.Visible = false;
        }
    }
    #endregion
}
