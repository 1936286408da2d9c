// Stand-in for the outside control library Infoking.BizPeri.Windows.Control: the members the screen
// sets beyond each System.Windows.Forms base. The grid's toolbar and paging flags are plain properties.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infoking.BizPeri.Windows.Control
{
	public class IKGradualLabel : Label
	{
		public IKGradualLabel(IContainer container)
		{
			container.Add(this);
		}

		public Color StartColor { get; set; }
		public Color EndColor { get; set; }

		// Left to right from StartColor to EndColor, or to BackColor where EndColor is empty.
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Color end = EndColor == Color.Empty ? BackColor : EndColor;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, StartColor, end, LinearGradientMode.Horizontal))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
		}
	}

	public class IKExtendGrid : DataGrid
	{
		public bool AutoScroll { get; set; }
		public int CurrentPage { get; set; }
		public int DataSourceCount { get; set; }
		public string DataTableStyleName { get; set; }
		public int RecordCount { get; set; }
		public int RowBeginIndex { get; set; }
		public bool RowHeaderCheck { get; set; }
		public bool ShowRowIndex { get; set; }
		public bool SupportPage { get; set; }
		public bool EnableCopy { get; set; }
		public bool EnableExcel { get; set; }
		public bool EnableFirst { get; set; }
		public bool EnableFirstPage { get; set; }
		public bool EnableLast { get; set; }
		public bool EnableLastPage { get; set; }
		public bool EnableNext { get; set; }
		public bool EnableNextPage { get; set; }
		public bool EnablePaste { get; set; }
		public bool EnablePreview { get; set; }
		public bool EnablePrevious { get; set; }
		public bool EnablePrevPage { get; set; }
		public bool EnablePrint { get; set; }
		public bool EnableQuery { get; set; }
		public bool EnableRefresh { get; set; }
		public bool EnableSort { get; set; }
		public bool VisibleCopy { get; set; }
		public bool VisibleExcel { get; set; }
		public bool VisibleFirst { get; set; }
		public bool VisibleFirstPage { get; set; }
		public bool VisibleLast { get; set; }
		public bool VisibleLastPage { get; set; }
		public bool VisibleNext { get; set; }
		public bool VisibleNextPage { get; set; }
		public bool VisiblePaste { get; set; }
		public bool VisiblePreview { get; set; }
		public bool VisiblePrevious { get; set; }
		public bool VisiblePrevPage { get; set; }
		public bool VisiblePrint { get; set; }
		public bool VisibleQuery { get; set; }
		public bool VisibleRefresh { get; set; }
		public bool VisibleSeparatorAfterLast { get; set; }
		public bool VisibleSeparatorAfterPreview { get; set; }
		public bool VisibleSeparatorAfterRefresh { get; set; }
		public bool VisibleSeparatorAfterSort { get; set; }
		public bool VisibleSort { get; set; }
	}

	public class IKTextButton : TextBox
	{
		public bool ButtonVisible { get; set; }
	}

	public class IKComboBoxEx : ComboBox
	{
		public IKComboBoxEx()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				Infoking.Common.Windows.Control.ClippedText.Draw(e.Graphics, GetItemText(Items[e.Index]), Font, e.ForeColor, e.Bounds, ContentAlignment.MiddleLeft);
			}
		}

		public bool AllDisplayNoOnly { get; set; }
		public bool AllNoDataSource { get; set; }
		public bool AllowNotExist { get; set; }
		public bool DrawBottomLine { get; set; }
		public bool DrawMiddleLine { get; set; }
		public bool DropDownReload { get; set; }
	}
}
