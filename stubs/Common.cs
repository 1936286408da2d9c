// Stand-in for the outside control library Infoking.Common.Windows.Control: each control is its
// System.Windows.Forms base, since the screen sets only members the base has.
// Under Mono a Label, Button or list item hides a line of text taller than its box, and this screen's
// boxes are sized for Windows fonts: IKLabel, IKButton and IKComboBoxEx draw their text clipped
// instead, as Windows does.
using System.Drawing;
using System.Windows.Forms;

namespace Infoking.Common.Windows.Control
{
	public class IKLabel : Label
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			ClippedText.Draw(e.Graphics, Text, Font, ForeColor, ClientRectangle, TextAlign);
		}
	}

	public class IKButton : Button
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ClippedText.Draw(e.Graphics, Text, Font, ForeColor, ClientRectangle, TextAlign);
		}
	}

	public class IKCheckBox : CheckBox
	{
	}

	public class IKDateTimePicker : DateTimePicker
	{
	}

	public class IKPanel : Panel
	{
	}

	static class ClippedText
	{
		public static void Draw(Graphics graphics, string text, Font font, Color color, Rectangle bounds, ContentAlignment align)
		{
			int a = (int)align;
			using (StringFormat format = new StringFormat())
			using (Brush brush = new SolidBrush(color))
			{
				format.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
				format.LineAlignment = align < ContentAlignment.MiddleLeft ? StringAlignment.Near : align < ContentAlignment.BottomLeft ? StringAlignment.Center : StringAlignment.Far;
				graphics.DrawString(text, font, brush, bounds, format);
			}
		}
	}
}
