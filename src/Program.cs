using System;
using System.Windows.Forms;

namespace Pulse_X_v_1_0
{
    public static class Program
    {
        /// <summary>
        /// Точка входа: Pulse_X_v_1_0.exe ПОРТ [ТИП_УСТРОЙСТВА]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SetVars(args);
            Application.Run(new frmDeviceModbus());
        }

        /// <summary>
        /// Порт, тип и место устройства из командной строки; порт занят этим окном
        /// </summary>
        public static void SetVars(string[] args)
        {
            if (args.Length > 0) gVars.gNumCOM = args[0];
            if (args.Length > 1) gVars.gDeviceType = args[1];
            gVars.gDeviceLocateAddr = gVars.gNumCOM + ", адрес " + gVars.gDeviceModbusAddr;
            gVars.StrChildWin[0] = gVars.gNumCOM;
        }
    }
}
