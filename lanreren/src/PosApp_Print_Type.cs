namespace lanreren
{
    /// <summary>
    /// Print method stored in ParamItemOper.Print_PrintType, as chosen on the settings page
    /// (我的-系统设置-打印方式).
    /// </summary>
    public enum PosApp_Print_Type
    {
        /// <summary>蓝牙打印</summary>
        Ble_BT = 1,
        /// <summary>星河云打印</summary>
        MXC_Cloud = 2,
        /// <summary>映美云打印</summary>
        Y_Cloud = 3,
        /// <summary>PDA一体机打印</summary>
        LanC_Pda = 4
    }
}
