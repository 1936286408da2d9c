using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvtaDor.BizPeri.Client.WinUI.Tests
{
	public class FrmPurchSearchTests
	{
		// The form as Program creates it, shown, so that Load has run.
		static Form Open()
		{
			Form form = new FrmPurchSearch();
			form.Show();
			return form;
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		static DataTable Search(Form form)
		{
			Find<Button>(form, "btnSearch").PerformClick();
			return (DataTable)Find<DataGrid>(form, "dgProduct").DataSource;
		}

		static void Dates(Form form, DateTime start, DateTime end)
		{
			Find<CheckBox>(form, "ckDTStart").Checked = true;
			Find<DateTimePicker>(form, "dtStart").Value = start;
			Find<CheckBox>(form, "ckDTEnd").Checked = true;
			Find<DateTimePicker>(form, "dtEnd").Value = end;
		}

		static string[] Column(DataTable table, string name)
		{
			return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[name])).ToArray();
		}

		[Fact]
		public void FormShowsGridWithDesignerHeaders()
		{
			using (Form form = Open())
			{
				Assert.True(form.Visible);
				Assert.Equal("最新采购查询", form.Text);
				DataGridTableStyle style = Find<DataGrid>(form, "dgProduct").TableStyles[0];
				Assert.Equal(new[] { "产品编号", "产品名称", "产品大类", "采购数量", "产品备注", "采购单号", "参考单号", "制单日期" },
					style.GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.HeaderText));
			}
		}
	}
}
