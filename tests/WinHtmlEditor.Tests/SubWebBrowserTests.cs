/*
 * Sends key-down messages straight to the browser control's PreProcessMessage. An F5 key-down must
 * return false without firing the form's F5 menu shortcut. An F6 key-down must pass on to its menu
 * item, which fires once, and the call returns true.
 */
using System;
using System.Windows.Forms;
using WinHtmlEditor.Common;
using Xunit;

// Mono's Windows Forms and libgdiplus crash when test classes draw on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinHtmlEditor.Tests
{
	public class SubWebBrowserTests
	{
		[Fact]
		public void RefusesF5AndPassesOtherKeysOn()
		{
			const int WM_KEYDOWN = 0x0100;
			using (Form form = new Form())
			{
				int refreshes = 0, others = 0;
				// Shortcuts set as properties: Mono's four-argument constructor drops them.
				ToolStripMenuItem refresh = new ToolStripMenuItem("Refresh", null, (s, e) => refreshes++) { ShortcutKeys = Keys.F5 };
				ToolStripMenuItem other = new ToolStripMenuItem("Other", null, (s, e) => others++) { ShortcutKeys = Keys.F6 };
				MenuStrip menu = new MenuStrip();
				menu.Items.Add(new ToolStripMenuItem("View", null, refresh, other));
				SubWebBrowser browser = new SubWebBrowser();
				form.Controls.Add(browser);
				form.Controls.Add(menu);
				// MainMenuStrip lets the form's command-key handling route shortcut keys to this
				// menu.
				form.MainMenuStrip = menu;
				// Showing the form creates the window handles that the messages below are
				// addressed to.
				form.Show();

				// wParam carries the virtual-key code, and lParam is left zero.
				Message f5 = Message.Create(browser.Handle, WM_KEYDOWN, (IntPtr)Keys.F5, IntPtr.Zero);
				Assert.False(browser.PreProcessMessage(ref f5));
				Assert.Equal(0, refreshes);

				Message f6 = Message.Create(browser.Handle, WM_KEYDOWN, (IntPtr)Keys.F6, IntPtr.Zero);
				Assert.True(browser.PreProcessMessage(ref f6));
				Assert.Equal(1, others);
			}
		}
	}
}
