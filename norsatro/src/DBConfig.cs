/*
 * Builds the database path under the local application data folder, creates the model tables and
 * closes the connection; it must run before any DataOper, which opens DBConfig.DBPath.
 */
using norsatro.Models;
using SQLite;
using System;
using System.IO;

namespace norsatro
{
    public class DBConfig
    {
        // 数据库所在路径
        public static string DBPath = "";
        public static void InitDB()
        {
			DBPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "brinobex_app_pos.db3");

			// 创建数据库
			DataOper dp = new DataOper();
            dp.conn.CreateTables<T_Users, T_Config, T_Params, T_GDBill, Pos_TempBill>();

            //新加的单独添加
            dp.conn.CreateTable<T_ActLogs>();

            //释放连接
            dp.conn.Close();
        }

    }
}
