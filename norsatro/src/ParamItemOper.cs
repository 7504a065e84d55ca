/*
 * Exposes the current account's settings as static typed properties, each backed by one T_Params
 * row under a fixed ItemCode. A getter calls GetValue, which reads the row for
 * Global.AccountInfo.UserID through a new DataOper; blank or missing text yields the property's
 * default, otherwise the text is parsed or returned. A setter turns the value into text and calls
 * SaveValue, which upserts it. Nothing is cached, so each access is one database round trip, and
 * DBConfig.InitDB and Global.AccountInfo must be set up first. Codes ending in -1 hold the name
 * paired with the code before them.
 */
using renvilix;
using System;

namespace norsatro
{
    public class ParamItemOper
    {
        //是否打印
        public static bool Print_isPrint_WhenEndBill
        {
            // Default false when blank. bool.TryParse ignores case and surrounding spaces, so "
            // True " reads as true; text it rejects leaves a false.
            get
            {
                String value = GetValue("001");
                bool a = false;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    bool.TryParse(value, out a);
                    return a;
                }
            }
            // Stores the literals true or false, which the getter parses back.
            set
            {
                String aa = "";
                if (value == true)
                { aa = "true"; }
                else
                { aa = "false"; }

                SaveValue("001", aa);
            }
        }
        //打印方式
        public static int Print_PrintType
        {
            // The default 1 covers only blank text; int.TryParse sets a to 0 on failure, so a
            // stored "x" reads as 0 while "3" reads as 3.
            get
            {
                String value = GetValue("002");
                int a = 1;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    int.TryParse(value, out a);
                    return a;
                }
            }
            // Saves the decimal text of the number, so 2 is stored as "2".
            set
            {
                String aa = value.ToString();
                SaveValue("002", aa);
            }
        }
        //蓝牙打印机设备ID
        public static String Print_BT_DevID
        {
            // String settings return "" both for a missing row and for blank text such as "  ";
            // any other text comes back untouched, without trimming.
            get
            {
                String value = GetValue("003");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            // The ID and its paired name under 003-1 are separate rows, so changing the device
            // means setting both properties.
            set
            {
                String aa = value.ToString();
                SaveValue("003", aa);
            }
        }
        //蓝牙打印机设备名称
        public static String Print_BT_DevName
        {
            get
            {
                String value = GetValue("003-1");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("003-1", aa);
            }
        }
        //MXC打印机设备ID
        public static String Print_MXC_DevID
        {
            // Same blank-to-empty rule as Print_BT_DevID, under code 004 with its name in 004-1.
            get
            {
                String value = GetValue("004");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("004", aa);
            }
        }
        //MXC打印机设备名称
        public static String Print_MXC_DevName
        {
            get
            {
                String value = GetValue("004-1");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("004-1", aa);
            }
        }
        //打印机打印设备ID
        public static String Print_Y_DevID
        {
            // Code 005 with its name in 005-1, read and written as plain text like the other
            // device settings.
            get
            {
                String value = GetValue("005");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("005", aa);
            }
        }
        //打印机打印设备名称
        public static String Print_Y_DevName
        {
            get
            {
                String value = GetValue("005-1");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("005-1", aa);
            }
        }
        //票据打印机打印设备ID
        public static String Print_Print_PMID
        {
            // Uses code 101 with its name under 101-1, outside the 001 to 010 run used by the
            // other settings.
            get
            {
                String value = GetValue("101");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("101", aa);
            }
        }
        //票据打印机打印设备名称
        public static String Print_Print_PMName
        {
            get
            {
                String value = GetValue("101-1");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("101-1", aa);
            }
        }
        //Pda款式
        public static int Print_Pda_Version
        {
            get
            {
                // Unlike the other integer settings its default is 0, so blank text and
                // unparseable text both read as 0.
                String value = GetValue("006");
                int a = 0;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    int.TryParse(value, out a);
                    return a;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("006", aa);
            }
        }

        //Pda款式名称
        public static String Print_Pda_VersionName
        {
            // Stored apart from Print_Pda_Version under 006-1, so the number and its label match
            // only if both are set.
            get
            {
                String value = GetValue("006-1");
                String a = "";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("006-1", aa);
            }
        }

        //扫描器设备方式 1 pda扫描 0摄像头扫描
        public static int Scan_DeviceVersion
        {
            get
            {
                // Default 1 when blank; unparseable text falls to 0 through int.TryParse.
                String value = GetValue("007");
                int a = 1;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    int.TryParse(value, out a);
                    return a;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("007", aa);
            }
        }
        //扫描器设备方式名称
        public static String Scan_DeviceVersionName
        {
            get
            {
                String value = GetValue("007-1");
                // The only string setting with a non-empty default, returned when code 007-1 is
                // blank; it is stored apart from Scan_DeviceVersion and not derived from it.
                String a = "摄像头扫描";
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    return value;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("007-1", aa);
            }
        }

        //是否显示图片
        public static Boolean Set_isShowPic
        {
            get
            {
                // Default true only when nothing is stored; a value bool.TryParse rejects, such as
                // "1", reads as false because the failed parse resets a.
                String value = GetValue("008");
                bool a = true;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    bool.TryParse(value, out a);
                    return a;
                }
            }
            set
            {
                String aa = "";
                if (value == true)
                { aa = "true"; }
                else
                { aa = "false"; }

                SaveValue("008", aa);
            }
        }

        //票据打印纸张方式
        public static int Print_PrintWidthType
        {
            get
            {
                // Same rule as Print_PrintType: 1 for blank text, the parsed number otherwise, 0
                // for unparseable text.
                String value = GetValue("009");
                int a = 1;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    int.TryParse(value, out a);
                    return a;
                }
            }
            set
            {
                String aa = value.ToString();
                SaveValue("009", aa);
            }
        }



        //单品模式摄像头扫描是否单品模式
        public static Boolean ScanDefModel_Camera_isSingle
        {
            get
            {
                // Defaults to true when blank, as Set_isShowPic does; rejected text such as "yes"
                // reads as false.
                String value = GetValue("010");
                bool a = true;
                if (string.IsNullOrWhiteSpace(value))
                {
                    return a;
                }
                else
                {
                    bool.TryParse(value, out a);
                    return a;
                }
            }
            set
            {
                String aa = "";
                if (value == true)
                { aa = "true"; }
                else
                { aa = "false"; }

                SaveValue("010", aa);
            }
        }

        /// <summary>
        /// Needs Global.AccountInfo set. GetT_Params_Value closes the connection and returns "" for
        /// a missing row, which every getter treats as unset.
        /// </summary>
        private static string GetValue(string itemcode)
        {
            DataOper dp = new DataOper();
            return dp.GetT_Params_Value(Global.AccountInfo.UserID, itemcode);

        }
        /// <summary>
        /// Leaves id unset: UpdateT_Params assigns one only when inserting, and on an existing row
        /// for this user and code replaces only ItemValue.
        /// </summary>
        private static void SaveValue(string itemcode, string itemvalue)
        {
            DataOper dp = new DataOper();
            Models.T_Params info = new Models.T_Params();
            info.ItemCode = itemcode;
            info.ItemValue = itemvalue;
            info.UserID = Global.AccountInfo.UserID;
            dp.UpdateT_Params(info);

        }

    }
}
