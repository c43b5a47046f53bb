namespace Pulse_X_v_1_0
{
    /// <summary>
    /// Глобальные настройки программы: устройство и порт окна
    /// </summary>
    public static class gVars
    {
        #region Устройство
        public static byte gDeviceModbusAddr = 1;           // Адрес устройства Modbus RTU
        public static string gDeviceLocate = "";            // Место установки устройства
        public static string gDeviceType = "Пульс-НТ";      // Тип устройства: "Пульс-НТ" (с каналом тока) или "Пульс-Н"
        public static string gDeviceLocateAddr = "";        // Место устройства: порт и адрес Modbus
        #endregion

        #region Порт
        public static string[] StrChildWin = { "", "", "", "", "", "", "", "" };  // Порты, занятые открытыми окнами
        public static string gNumCOM = "COM1";              // Имя последовательного порта
        public static int gBaudrateCOM = 115200;            // Скорость порта
        public static int gFormatCOM = 0;                   // Формат данных: 0 - N-8-1, 1 - N-8-2, 2 - E-8-1, 3 - O-8-1
        #endregion
    }
}
