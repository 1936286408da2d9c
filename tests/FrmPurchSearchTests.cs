/*
 * xUnit tests that drive FrmPurchSearch only through its named controls, in the order a user
 * would. Open shows the form. Find looks up controls by name at any depth. Search clicks the
 * search button and reads back the DataTable bound to the grid. The tests check the grid's column
 * headers, that the product, type and date ranges apply together, that a search with no criteria
 * lists each product once, that both date ends are included, and that the clear button resets
 * every criterion.
 */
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

		/// <summary>
		/// The search recurses into child containers such as the panel; an unknown name throws at
		/// [0], and a control of another type fails the cast.
		/// </summary>
		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		static DataTable Search(Form form)
		{
			Find<Button>(form, "btnSearch").PerformClick();
			// The cast gives null if nothing is bound and throws if the grid is bound to something
			// other than a DataTable.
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
			// Convert.ToString turns DBNull into "", so empty cells compare as empty strings.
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
				// The headers are compared in order, so reordering the designer's columns fails
				// this test.
				Assert.Equal(new[] { "产品编号", "产品名称", "产品大类", "采购数量", "产品备注", "采购单号", "参考单号", "制单日期" },
					style.GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.HeaderText));
			}
		}

		[Fact]
		public void SearchListsNewestPurchaseOfProductsInsideAllRanges()
		{
			using (Form form = Open())
			{
				Find<TextBox>(form, "tbProduct1").Text = "P002";
				Find<TextBox>(form, "tbProduct2").Text = "P006";
				Find<ComboBox>(form, "cbType1").Text = "包材";
				Find<ComboBox>(form, "cbType2").Text = "电子";
				// The expected rows must satisfy the product-number, type and date ranges all at
				// once.
				Dates(form, new DateTime(2026, 3, 1, 9, 30, 0), new DateTime(2026, 4, 30));
				DataTable table = Search(form);
				Assert.Equal(new[] { "P003", "P004", "P006" }, Column(table, "ProductNo"));
				Assert.Equal(new[] { "CG20260315-01", "CG20260408-01", "CG20260418-02" }, Column(table, "PurchNo"));

				DataGridTableStyle style = Find<DataGrid>(form, "dgProduct").TableStyles[0];
				// DataGrid applies a table style only when its MappingName equals the bound
				// table's name, and each column style needs a matching column.
				Assert.Equal(table.TableName, style.MappingName);
				Assert.All(style.GridColumnStyles.Cast<DataGridColumnStyle>(), c => Assert.True(table.Columns.Contains(c.MappingName)));

				// The lower bound now lies above the upper bound P006, so no product matches; the
				// form must still bind an empty table, not null.
				Find<TextBox>(form, "tbProduct1").Text = "P999";
				Assert.Empty(Search(form).Rows);
			}
		}

		[Fact]
		public void SearchWithoutCriteriaListsEachProductOnceWithItsLatestPurchase()
		{
			using (Form form = Open())
			{
				DataTable table = Search(form);
				Assert.Equal(new[] { "P001", "P002", "P003", "P004", "P005", "P006", "P007" }, Column(table, "ProductNo"));
				// Rows come ordered by product number; P001's row carries its latest purchase, not
				// an earlier one.
				Assert.Equal("CG20260520-01", table.Rows[0]["PurchNo"]);
			}
		}

		[Fact]
		public void SearchIncludesBothDateEnds()
		{
			using (Form form = Open())
			{
				// The start time of 23:00 is later than the end time, yet the purchase made that
				// day is expected, so the search must compare dates by day only.
				Dates(form, new DateTime(2026, 3, 1, 23, 0, 0), new DateTime(2026, 3, 1, 0, 0, 0));
				Assert.Equal(new[] { "CG20260301-01" }, Column(Search(form), "PurchNo"));
			}
		}

		[Fact]
		public void ClearEmptiesEveryCriterion()
		{
			using (Form form = Open())
			{
				string[] fields = { "tbProduct1", "tbProduct2", "tbPName1", "tbPName2", "cbType1", "cbType2" };
				foreach (string name in fields)
				{
					Find<Control>(form, name).Text = "P003";
				}
				// With an item selected as well as typed text, the clear button has to empty a
				// combo's text whichever way it was set.
				Find<ComboBox>(form, "cbType1").SelectedIndex = 1;
				Dates(form, DateTime.Today, DateTime.Today);
				Find<Button>(form, "btnEmpty").PerformClick();
				Assert.All(fields, name => Assert.Equal("", Find<Control>(form, name).Text));
				Assert.False(Find<CheckBox>(form, "ckDTStart").Checked);
				Assert.False(Find<CheckBox>(form, "ckDTEnd").Checked);
			}
		}
	}
}
