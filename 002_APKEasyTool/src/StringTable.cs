using System;
using System.IO;
namespace Text.Lookup
{
	internal static class StringTable
	{
		/// <summary>
		/// This is "\" on Windows and "/" elsewhere.
		/// </summary>
		private static readonly string separator=Path.DirectorySeparatorChar.ToString();
		
		public static string GetString1() { return string.Empty; }
		
		public static string GetString13() { return "explorer"; }
		
		public static string GetString404() { return ".log"; }
		
		public static string GetString436() { return separator; }
		
		public static string GetString440() { return "Logs"; }
		
		public static string GetString516() { return ": "; }
		
		public static string GetString607() { return "Logs"; }
		
		/// <summary>
		/// The trailing separator lets a file name be appended directly: on Unix, "Logs/" + "x.log"
		/// gives "Logs/x.log".
		/// </summary>
		public static string GetString608() { return GetString607()+separator; }
		
		public static string GetString664() { return "Delete all logs?"; }
		
		public static string GetString665() { return "The logs could not be deleted."; }
		
		public static string GetString666() { return "There are no logs to delete."; }
		
		/// <summary>
		/// This is "\r\n" on Windows and "\n" elsewhere. The same holds for the next string.
		/// </summary>
		public static string GetString667() { return Environment.NewLine; }
		
		public static string GetString668() { return Environment.NewLine; }
	}
}
