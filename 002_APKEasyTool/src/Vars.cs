using System;
using Text.Lookup;
namespace APKEasyTool
{
	public static class Vars
	{
		/// <summary>
		/// The program's own folder, ending with a separator.
		/// </summary>
		public static string getPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}
		
		public static string today()
		{
			return DateTime.Now.ToString("yyyy-MM-dd");
		}
		
		public static string todayLog => today()+StringTable.GetString404();
		
		public static string logPath => getPath()+StringTable.GetString608()+todayLog;
	}
}
