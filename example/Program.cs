/*
 * Builds one window with a font-size drop-down in a tool strip above a browser control that fills
 * the rest, then runs it until closed.
 */
using System;
using System.Windows.Forms;
using WinHtmlEditor.Common;

namespace Example
{
	/// <summary>
	/// Hosts the library's controls on one form.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Form form = new Form();
			form.Text = "WinHtmlEditor example";
			form.Width = 640;
			form.Height = 480;

			ToolStripFontSizeComboBox sizes = new ToolStripFontSizeComboBox();
			sizes.Items.AddRange(new object[] { "8", "10", "12", "14", "18", "24", "36" });
			// Index 2 selects "12" from the list added above.
			sizes.SelectedIndex = 2;
			ToolStrip toolStrip = new ToolStrip();
			toolStrip.Items.Add(sizes);

			SubWebBrowser browser = new SubWebBrowser();
			browser.Dock = DockStyle.Fill;
			browser.DocumentText = "<html><body><h1>WinHtmlEditor</h1><p>Press F5: the page is not reloaded.</p></body></html>";

			// The Fill browser is added before the top-docked tool strip because docking lays out
			// the last-added control first, so the browser gets only the space the strip leaves.
			form.Controls.Add(browser);
			form.Controls.Add(toolStrip);
			Application.Run(form);
		}
	}
}
