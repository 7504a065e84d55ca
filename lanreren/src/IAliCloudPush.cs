namespace lanreren
{
	/// <summary>
	/// Platform push setup contract. Neither method takes arguments or reports a result.
	/// </summary>
	public interface IAliCloudPush
	{
		/// <summary>
		/// 创建通知Channel
		/// </summary>
		void CreateNotificationChannel();

		/// <summary>
		/// 初始化通知
		/// </summary>
		void InitCloudChannel();
	}
}
