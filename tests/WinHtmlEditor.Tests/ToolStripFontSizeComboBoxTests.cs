/*
 * Checks that the font-size box is owner-drawn and draws only entries whose index is inside its
 * item list. The test calls the inner ComboBox's protected OnDrawItem through reflection onto a
 * small bitmap, then scans it for black pixels.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WinHtmlEditor.Common;
using Xunit;

namespace WinHtmlEditor.Tests
{
	public class ToolStripFontSizeComboBoxTests
	{
		/// <summary>
		/// Raises DrawItem on the inner combo box, as Windows Forms does, and tells whether any pixel was drawn.
		/// </summary>
		private static bool Draws(ToolStripFontSizeComboBox box, int index)
		{
			using (Bitmap bitmap = new Bitmap(60, 20))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					// The foreground is black and a new bitmap starts fully transparent, so a
					// black pixel can only come from drawing.
					DrawItemEventArgs e = new DrawItemEventArgs(graphics, box.Font, new Rectangle(0, 0, 60, 20), index, DrawItemState.None, Color.Black, Color.White);
					typeof(ComboBox).GetMethod("OnDrawItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box.ComboBox, new object[] { e });
				}
				// The scan stops at the first black pixel found.
				for (int x = 0; x < bitmap.Width; x++)
					for (int y = 0; y < bitmap.Height; y++)
						if (bitmap.GetPixel(x, y).ToArgb() == Color.Black.ToArgb())
							return true;
				return false;
			}
		}

		[Fact]
		public void DrawsEntriesInRangeOnly()
		{
			ToolStripFontSizeComboBox box = new ToolStripFontSizeComboBox();
			box.Items.AddRange(new object[] { "8", "10", "12" });

			Assert.Equal(DrawMode.OwnerDrawVariable, box.ComboBox.DrawMode);
			Assert.True(Draws(box, 1));
			// With three items, -1 and Count (3) lie just outside the valid range 0 to 2.
			Assert.False(Draws(box, -1));
			Assert.False(Draws(box, box.Items.Count));
		}
	}
}
