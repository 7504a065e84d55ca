/*
 * Wraps one SQLite connection on DBConfig.DBPath and offers reads and writes for users, settings,
 * held bills, temp bills and action logs. Each data method runs its query and then calls
 * CloseConn, which closes conn and sets it to null, so an instance serves a single call unless
 * ReConn is called before the next one. DelTempBill closes the connection only when isClose is
 * true and a row was deleted.
 */
using norsatro.Models;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace norsatro
{
    public class DataOper : IDisposable
    {
        public SQLiteConnection conn;
        public DataOper()
		{
			if (conn == null)
			{
				//数据库不存在时就会创建新的
				conn = new SQLiteConnection(DBConfig.DBPath);
			}

		}

		/// <summary>
		/// Opens a new connection only when CloseConn has dropped the previous one; an open
		/// connection is kept. The data methods use conn without a null check, so call this before
		/// reusing an instance.
		/// </summary>
		public void ReConn() {
			if (conn == null)
			{
				//數據庫不存在时就会创建新的
				conn = new SQLiteConnection(DBConfig.DBPath);
			}
		}

		public void CloseConn() {
			if (conn != null) {
				conn.Close();
			}
			conn = null;
		}

        public List<T_Users> Get_T_Users()
		{
			List<T_Users> alist = conn.Table<T_Users>().ToList();
			CloseConn();
			return alist;
		}

		public T_Users GetCurr_T_Users(Guid UserID)
		{
			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == UserID);
			CloseConn();
			return loc;
		}

		/// <summary>
		/// Turns off auto-login only; an unknown UserID changes nothing.
		/// </summary>
		public void LogOff(Guid UserID)
		{
			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == UserID);
			if (loc != null)
			{
				loc.isAutoLogin = false;
				conn.Update(loc);
			}
			CloseConn();
		}

		/// <summary>
		/// The user row must exist, because the fetched row is used without a null check; the same
		/// holds for ClearPWD_SS, StartPWD_ZW and ClearPWD_ZW.
		/// </summary>
		public void SavePWD_SS(Guid UserID,String PWD)
		{
			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == UserID);
			loc.SS_PWD = PWD;
			loc.isYZ_SS = true;
			conn.Update(loc);
			CloseConn();
		}
		public void ClearPWD_SS(Guid UserID)
		{
			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == UserID);
			loc.SS_PWD = ""; 
			loc.isYZ_SS = false;
			conn.Update(loc);
			CloseConn();
		}
		public void StartPWD_ZW(Guid UserID)
		{
			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == UserID);
			loc.isYZ_ZW = true;
			conn.Update(loc);
			CloseConn();
		}
		public void ClearPWD_ZW(Guid UserID)
		{
			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == UserID);
			loc.isYZ_ZW = false;
			conn.Update(loc);
			CloseConn();
		}

		/// <summary>
		/// Resets isCurrent on every other account first, so after an update only this account is
		/// current. A new account is inserted exactly as passed; an existing row takes the new code
		/// and password, both flags become true and LastLoginTime is stamped. The argument is
		/// returned, not the stored row.
		/// </summary>
		public T_Users Update_T_Users_WhenLogin(T_Users info)
		{
			//不是该账号的其他账户改为非 当前账户
			conn.Execute("update T_Users set isCurrent=0 where UserID <> ?", info.UserID.ToString());

			T_Users loc = conn.Table<T_Users>().FirstOrDefault(f => f.UserID == info.UserID);
			if (loc == null)
			{
				conn.Insert(info);
			}
			else
			{
				loc.UserCode = info.UserCode;
				loc.PWD = info.PWD;
				loc.isAutoLogin = true;
				loc.isCurrent = true;
				loc.LastLoginTime = DateTime.Now;
				conn.Update(loc);
			}
			CloseConn();
			return info;
		}

		/// <summary>
		/// Writes every column of info over the row with the same UserID.
		/// </summary>
		public T_Users Update_T_Users(T_Users info)
		{
			conn.Update(info);
			CloseConn();
			return info;
		}

		public List<T_Params> GetT_Params_All(Guid UserID)
		{
			List<T_Params> alocals = conn.Table<T_Params>().Where(f => f.UserID == UserID).ToList();
			CloseConn();
			return alocals;
		}
		public String GetT_Params_Value(Guid UserID, String ItemCode)
		{
			T_Params loc = conn.Table<T_Params>().FirstOrDefault(f => f.UserID == UserID && f.ItemCode == ItemCode);
			CloseConn();
			if (loc == null)
			{
				return "";
			}
			else
			{
				return loc.ItemValue;
			}
		}
		/// <summary>
		/// Upsert keyed by UserID and ItemCode: a new row gets a fresh id in Guid N format, 32 hex
		/// digits without hyphens; an existing row keeps its id and only ItemValue is replaced.
		/// </summary>
		public void UpdateT_Params(T_Params info)
		{
			T_Params loc = conn.Table<T_Params>().FirstOrDefault(f => f.UserID == info.UserID && f.ItemCode == info.ItemCode);
			if (loc == null)
			{
				info.id = Guid.NewGuid().ToString("N");
				conn.Insert(info);
			}
			else
			{
				loc.ItemValue = info.ItemValue;
				conn.Update(loc);
			}
			CloseConn();
		}

		/// <summary>
		/// Overwrites any id the caller set with a new Guid before inserting; a null info still
		/// closes the connection.
		/// </summary>
		public void SaveT_GDBill(T_GDBill info)
		{
			if (info != null)
			{
				info.id = Guid.NewGuid();
				conn.Insert(info);
			}
			CloseConn();
		}
		public List<T_GDBill> GetT_GDBillAlls(Guid SID,Guid PUID)
		{
			List<T_GDBill> alist = conn.Table<T_GDBill>().Where(f => f.SID == SID && f.PUID == PUID).ToList();
			CloseConn();
			return alist;
		}
		public int DelT_GDBill(Guid id)
		{
			T_GDBill loc = conn.Table<T_GDBill>().FirstOrDefault(f => f.id == id);
			int i = conn.Delete(loc);
			CloseConn();
			return i;
		}

		/// <summary>
		/// Keeps the caller's BillID, which is the primary key, so inserting a BillID that is
		/// already stored fails.
		/// </summary>
		public void SaveTempBill(Pos_TempBill info)
		{
			if (info != null)
			{
				conn.Insert(info);
			}
			CloseConn();
		}
		public List<Pos_TempBill> GetTempBillAlls(Guid userid, Guid sid,int billtype)
		{
			List<Pos_TempBill> alist = conn.Table<Pos_TempBill>().Where(w => w.UserID == userid && w.SID == sid && w.BillType == billtype).ToList();
			CloseConn();
			return alist;
		}
		public Pos_TempBill GetTempBillByID(Guid billid)
		{
			Pos_TempBill loc = conn.Table<Pos_TempBill>().FirstOrDefault(f => f.BillID == billid);
			CloseConn();
			return loc;
		}
		public Pos_TempBill GetTempBillByType(Guid userid, Guid sid, int BillType)
		{
			Pos_TempBill loc = conn.Table<Pos_TempBill>().FirstOrDefault(f => f.UserID == userid && f.SID == sid && f.BillType == BillType);
			CloseConn();
			return loc;
		}

		/// <summary>
		/// Passing isClose false keeps the connection open for another call on the same instance.
		/// Returns the number of rows deleted, or 0 when no bill matches.
		/// </summary>
		public int DelTempBill(Guid userid, Guid sid, int BillType,Boolean isClose)
		{
			Pos_TempBill loc = conn.Table<Pos_TempBill>().FirstOrDefault(f => f.UserID == userid && f.SID == sid && f.BillType == BillType);
			if (loc != null) { 
				int i = conn.Delete(loc);
				if (isClose)
					CloseConn();
				return i;
			}
			return 0;
		}

		public void SaveActLog(T_ActLogs info)
		{
			if (info != null)
				conn.Insert(info);
			CloseConn();
		}

		/// <summary>
		/// 获取操作日志
		/// </summary>
		/// <param name="userid">登录账户</param>
		/// <param name="action">操作类型 为null则为所有</param>
		/// <returns></returns>
		public List<T_ActLogs> GetActLog(Guid userid, string action)
		{
			// A null action drops the action filter; rows come back newest first.
			List<T_ActLogs> alist = conn.Table<T_ActLogs>().Where(w => w.UserID == userid && (action == null || w.Action == action)).OrderByDescending(o => o.DateTime).ToList();
			CloseConn();
			return alist;
		}

		public void Dispose()
		{
			CloseConn();
			GC.Collect();
		}

	}
}
