namespace WinHtmlEditor.Common
{
	/// <summary>
	/// Checks shared by the library's controls.
	/// </summary>
	internal static class GeneralUtil
	{
		/// <summary>
		/// True when the object is null.
		/// </summary>
		public static bool IsNull(object obj)
		{
			return obj == null;
		}
	}
}
