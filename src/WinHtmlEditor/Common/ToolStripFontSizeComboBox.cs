/*
 * Font-size toolbar combo box whose hosted ComboBox is switched to variable-height owner drawing,
 * so each item's text is painted by OnDrawItem in a fixed 9-point font of the control's font
 * family.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WinHtmlEditor.Common
{
	public class ToolStripFontSizeComboBox : ToolStripComboBox
	{
		public ToolStripFontSizeComboBox()
		{
			this.DrawMode = DrawMode.OwnerDrawVariable;
			if(!GeneralUtil.IsNull(this.ComboBox))
				this.ComboBox.DrawItem += OnDrawItem;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]		
		public DrawMode DrawMode
		{
			get{ return GeneralUtil.IsNull(this.ComboBox) ? DrawMode.Normal : this.ComboBox.DrawMode; }
			set{ if (!GeneralUtil.IsNull(this.ComboBox)) this.ComboBox.DrawMode=value; }
		}

		protected void OnDrawItem(Object sender, DrawItemEventArgs e)
		{
			// DrawItem can be raised with index -1 when there is no item to paint, so such calls
			// draw nothing.
			if( e.Index <= -1 || e.Index >= this.Items.Count)
				return;

			e.DrawBackground();
			if ((e.State&DrawItemState.Focus)==DrawItemState.Focus)
				e.DrawFocusRectangle();

			using(SolidBrush brush=new SolidBrush(e.ForeColor))
			{
				// The fixed 9-point size keeps every entry readable however large the control's
				// own font is.
				using(Font font = new Font(this.Font.FontFamily, 9))
					e.Graphics.DrawString(this.Items[e.Index].ToString(), font, brush, e.Bounds);				
			}
		}

		protected override void OnDropDown(EventArgs e)
		{
			base.OnDropDown (e);
		}
	}
}
