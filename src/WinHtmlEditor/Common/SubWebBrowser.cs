using System.Windows.Forms;

namespace WinHtmlEditor.Common
{
	public class SubWebBrowser : WebBrowser
	{
		public SubWebBrowser()
		{
		}

		public override bool PreProcessMessage(ref Message msg)
		{
			const int WM_KEYDOWN = 0x0100;

			// ignore the F5 key so it never reaches the ActiveX component
			if ((msg.Msg == WM_KEYDOWN) && ((int)msg.WParam == (int)Keys.F5))
			{
				return false;
			}

			return base.PreProcessMessage(ref msg);
		}		
	}
}
