/*
 * Uses reflection to check that the resource class has the expected number of string and bitmap
 * properties, that each one loads to a non-null value, and that file dialogs accept both filters.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinHtmlEditor.Properties;
using Xunit;

namespace WinHtmlEditor.Tests
{
	public class ResourcesTests
	{
		[Fact]
		public void EveryStringAndBitmapLoads()
		{
			// The resource properties are internal static, so NonPublic is needed to find them.
			PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
				.Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(Bitmap)).ToArray();

			Assert.Equal(33, properties.Length);
			Assert.All(properties, p => Assert.NotNull(p.GetValue(null)));
			using (OpenFileDialog open = new OpenFileDialog())
			using (SaveFileDialog save = new SaveFileDialog())
			{
				// Assigning Filter throws on a malformed filter string, so these assignments are
				// the check.
				open.Filter = Resources.OpenFilter;
				save.Filter = Resources.SaveFilter;
			}
		}
	}
}
