/*
 * Loads purchase records from Purchase.xml in the application folder and lets the user filter them
 * into a read-only grid. Load stores the table in purchases and fills both type combo boxes with
 * its distinct, sorted product types. The search button reads that shared table, so it depends on
 * Load having run first. Clearing resets the criteria and date checkboxes but leaves the grid and
 * the picker dates as they are.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infoking.BizPeri.Windows.Control;


namespace EvtaDor.BizPeri.Client.WinUI
{
	public partial class FrmPurchSearch : System.Windows.Forms.Form
	{
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.ComponentModel.IContainer components;
        private DataTable purchases;

        public FrmPurchSearch()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.ikGradualLabel1 = new Infoking.BizPeri.Windows.Control.IKGradualLabel(this.components);
            this.dgProduct = new Infoking.BizPeri.Windows.Control.IKExtendGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ikLabel6 = new Infoking.Common.Windows.Control.IKLabel();
            this.ikLabel5 = new Infoking.Common.Windows.Control.IKLabel();
            this.dtEnd = new Infoking.Common.Windows.Control.IKDateTimePicker();
            this.ckDTEnd = new Infoking.Common.Windows.Control.IKCheckBox();
            this.dtStart = new Infoking.Common.Windows.Control.IKDateTimePicker();
            this.ckDTStart = new Infoking.Common.Windows.Control.IKCheckBox();
            this.tbPName2 = new Infoking.BizPeri.Windows.Control.IKTextButton();
            this.tbPName1 = new Infoking.BizPeri.Windows.Control.IKTextButton();
            this.ikLabel2 = new Infoking.Common.Windows.Control.IKLabel();
            this.ikLabel3 = new Infoking.Common.Windows.Control.IKLabel();
            this.cbType2 = new Infoking.BizPeri.Windows.Control.IKComboBoxEx();
            this.cbType1 = new Infoking.BizPeri.Windows.Control.IKComboBoxEx();
            this.ikLabel9 = new Infoking.Common.Windows.Control.IKLabel();
            this.btnEmpty = new Infoking.Common.Windows.Control.IKButton();
            this.btnSearch = new Infoking.Common.Windows.Control.IKButton();
            this.tbProduct2 = new Infoking.BizPeri.Windows.Control.IKTextButton();
            this.tbProduct1 = new Infoking.BizPeri.Windows.Control.IKTextButton();
            this.ikLabel4 = new Infoking.Common.Windows.Control.IKLabel();
            this.ikPanel1 = new Infoking.Common.Windows.Control.IKPanel();
            this.ikLabel1 = new Infoking.Common.Windows.Control.IKLabel();
            this.ikLabel16 = new Infoking.Common.Windows.Control.IKLabel();
            this.ikPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ikGradualLabel1
            // 
            this.ikGradualLabel1.BackColor = System.Drawing.Color.White;
            this.ikGradualLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ikGradualLabel1.EndColor = System.Drawing.Color.Empty;
            this.ikGradualLabel1.Font = new System.Drawing.Font("PMingLiU", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ikGradualLabel1.ForeColor = System.Drawing.Color.White;
            this.ikGradualLabel1.Location = new System.Drawing.Point(0, 0);
            this.ikGradualLabel1.Name = "ikGradualLabel1";
            this.ikGradualLabel1.Size = new System.Drawing.Size(696, 28);
            this.ikGradualLabel1.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(108)), ((System.Byte)(206)));
            this.ikGradualLabel1.TabIndex = 0;
            this.ikGradualLabel1.Text = "最新采购查询";
            this.ikGradualLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgProduct
            // 
            this.dgProduct.AutoScroll = true;
            this.dgProduct.BackColor = System.Drawing.Color.AliceBlue;
            this.dgProduct.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
            this.dgProduct.CaptionFont = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold);
            this.dgProduct.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgProduct.CaptionText = "";
            this.dgProduct.CaptionVisible = false;
            this.dgProduct.CurrentPage = 1;
            this.dgProduct.DataSourceCount = 0;
            this.dgProduct.DataTableStyleName = "";
            this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProduct.EnableCopy = true;
            this.dgProduct.EnableExcel = true;
            this.dgProduct.EnableFirst = true;
            this.dgProduct.EnableFirstPage = true;
            this.dgProduct.EnableLast = true;
            this.dgProduct.EnableLastPage = true;
            this.dgProduct.EnableNext = true;
            this.dgProduct.EnableNextPage = true;
            this.dgProduct.EnablePaste = true;
            this.dgProduct.EnablePreview = true;
            this.dgProduct.EnablePrevious = true;
            this.dgProduct.EnablePrevPage = true;
            this.dgProduct.EnablePrint = true;
            this.dgProduct.EnableQuery = true;
            this.dgProduct.EnableRefresh = true;
            this.dgProduct.EnableSort = true;
            this.dgProduct.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.dgProduct.Location = new System.Drawing.Point(0, 152);
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.ReadOnly = true;
            this.dgProduct.RecordCount = 0;
            this.dgProduct.RowBeginIndex = 1;
            this.dgProduct.RowHeaderCheck = true;
            this.dgProduct.ShowRowIndex = true;
            this.dgProduct.Size = new System.Drawing.Size(696, 398);
            this.dgProduct.SupportPage = false;
            this.dgProduct.TabIndex = 2;
            this.dgProduct.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            this.dgProduct.VisibleCopy = false;
            this.dgProduct.VisibleExcel = false;
            this.dgProduct.VisibleFirst = true;
            this.dgProduct.VisibleFirstPage = false;
            this.dgProduct.VisibleLast = true;
            this.dgProduct.VisibleLastPage = false;
            this.dgProduct.VisibleNext = true;
            this.dgProduct.VisibleNextPage = false;
            this.dgProduct.VisiblePaste = false;
            this.dgProduct.VisiblePreview = true;
            this.dgProduct.VisiblePrevious = true;
            this.dgProduct.VisiblePrevPage = false;
            this.dgProduct.VisiblePrint = false;
            this.dgProduct.VisibleQuery = true;
            this.dgProduct.VisibleRefresh = true;
            this.dgProduct.VisibleSeparatorAfterLast = true;
            this.dgProduct.VisibleSeparatorAfterPreview = true;
            this.dgProduct.VisibleSeparatorAfterRefresh = true;
            this.dgProduct.VisibleSeparatorAfterSort = false;
            this.dgProduct.VisibleSort = true;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4,
            this.dataGridTextBoxColumn5,
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn7,
            this.dataGridTextBoxColumn8});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "Purchase";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "产品编号";
            this.dataGridTextBoxColumn1.MappingName = "ProductNo";
            this.dataGridTextBoxColumn1.Width = 135;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "产品名称";
            this.dataGridTextBoxColumn2.MappingName = "ProductName";
            this.dataGridTextBoxColumn2.Width = 135;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "产品大类";
            this.dataGridTextBoxColumn3.MappingName = "ProductType";
            this.dataGridTextBoxColumn3.Width = 90;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.dataGridTextBoxColumn4.Format = "F2";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "采购数量";
            this.dataGridTextBoxColumn4.MappingName = "Quantity";
            this.dataGridTextBoxColumn4.Width = 75;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "产品备注";
            this.dataGridTextBoxColumn5.MappingName = "ProductMemo";
            this.dataGridTextBoxColumn5.Width = 75;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "采购单号";
            this.dataGridTextBoxColumn6.MappingName = "PurchNo";
            this.dataGridTextBoxColumn6.Width = 120;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "参考单号";
            this.dataGridTextBoxColumn7.MappingName = "RefNo";
            this.dataGridTextBoxColumn7.Width = 75;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "制单日期";
            this.dataGridTextBoxColumn8.MappingName = "BillDate";
            this.dataGridTextBoxColumn8.Width = 75;
            // 
            // ikLabel6
            // 
            this.ikLabel6.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ikLabel6.Location = new System.Drawing.Point(16, 88);
            this.ikLabel6.Name = "ikLabel6";
            this.ikLabel6.Size = new System.Drawing.Size(80, 16);
            this.ikLabel6.TabIndex = 12;
            this.ikLabel6.Text = "制单日期：";
            this.ikLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ikLabel5
            // 
            this.ikLabel5.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ikLabel5.Location = new System.Drawing.Point(16, 13);
            this.ikLabel5.Name = "ikLabel5";
            this.ikLabel5.Size = new System.Drawing.Size(80, 16);
            this.ikLabel5.TabIndex = 0;
            this.ikLabel5.Text = "产品编号：";
            this.ikLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(336, 88);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(128, 25);
            this.dtEnd.TabIndex = 17;
            this.dtEnd.Value = new System.DateTime(2006, 11, 24, 11, 29, 37, 390);
            // 
            // ckDTEnd
            // 
            this.ckDTEnd.BackColor = System.Drawing.Color.Lavender;
            this.ckDTEnd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ckDTEnd.Location = new System.Drawing.Point(320, 88);
            this.ckDTEnd.Name = "ckDTEnd";
            this.ckDTEnd.Size = new System.Drawing.Size(32, 24);
            this.ckDTEnd.TabIndex = 16;
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(120, 88);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(128, 25);
            this.dtStart.TabIndex = 14;
            this.dtStart.Value = new System.DateTime(2006, 11, 24, 11, 29, 37, 406);
            // 
            // ckDTStart
            // 
            this.ckDTStart.BackColor = System.Drawing.Color.Lavender;
            this.ckDTStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ckDTStart.Location = new System.Drawing.Point(104, 88);
            this.ckDTStart.Name = "ckDTStart";
            this.ckDTStart.Size = new System.Drawing.Size(16, 24);
            this.ckDTStart.TabIndex = 13;
            // 
            // tbPName2
            // 
            this.tbPName2.BackColor = System.Drawing.SystemColors.Control;
            this.tbPName2.ButtonVisible = false;
            this.tbPName2.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.tbPName2.Location = new System.Drawing.Point(320, 32);
            this.tbPName2.Name = "tbPName2";
            this.tbPName2.ReadOnly = false;
            this.tbPName2.Size = new System.Drawing.Size(144, 21);
            this.tbPName2.TabIndex = 7;
            // 
            // tbPName1
            // 
            this.tbPName1.BackColor = System.Drawing.SystemColors.Control;
            this.tbPName1.ButtonVisible = false;
            this.tbPName1.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.tbPName1.Location = new System.Drawing.Point(104, 32);
            this.tbPName1.Name = "tbPName1";
            this.tbPName1.ReadOnly = false;
            this.tbPName1.Size = new System.Drawing.Size(144, 21);
            this.tbPName1.TabIndex = 5;
            // 
            // ikLabel2
            // 
            this.ikLabel2.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ikLabel2.Location = new System.Drawing.Point(256, 41);
            this.ikLabel2.Name = "ikLabel2";
            this.ikLabel2.Size = new System.Drawing.Size(48, 12);
            this.ikLabel2.TabIndex = 6;
            this.ikLabel2.Text = "——";
            this.ikLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ikLabel3
            // 
            this.ikLabel3.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ikLabel3.Location = new System.Drawing.Point(16, 37);
            this.ikLabel3.Name = "ikLabel3";
            this.ikLabel3.Size = new System.Drawing.Size(80, 16);
            this.ikLabel3.TabIndex = 4;
            this.ikLabel3.Text = "产品名称：";
            this.ikLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbType2
            // 
            this.cbType2.AllDisplayNoOnly = true;
            this.cbType2.AllNoDataSource = true;
            this.cbType2.AllowNotExist = true;
            this.cbType2.DrawBottomLine = true;
            this.cbType2.DrawMiddleLine = true;
            this.cbType2.DropDownReload = true;
            this.cbType2.ItemHeight = 15;
            this.cbType2.Location = new System.Drawing.Point(320, 56);
            this.cbType2.Name = "cbType2";
            this.cbType2.Size = new System.Drawing.Size(144, 23);
            this.cbType2.TabIndex = 11;
            // 
            // cbType1
            // 
            this.cbType1.AllDisplayNoOnly = true;
            this.cbType1.AllNoDataSource = true;
            this.cbType1.AllowNotExist = true;
            this.cbType1.DrawBottomLine = true;
            this.cbType1.DrawMiddleLine = true;
            this.cbType1.DropDownReload = true;
            this.cbType1.ItemHeight = 15;
            this.cbType1.Location = new System.Drawing.Point(104, 56);
            this.cbType1.Name = "cbType1";
            this.cbType1.Size = new System.Drawing.Size(144, 23);
            this.cbType1.TabIndex = 9;
            // 
            // ikLabel9
            // 
            this.ikLabel9.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ikLabel9.Location = new System.Drawing.Point(16, 60);
            this.ikLabel9.Name = "ikLabel9";
            this.ikLabel9.Size = new System.Drawing.Size(80, 16);
            this.ikLabel9.TabIndex = 8;
            this.ikLabel9.Text = "产品大类：";
            this.ikLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEmpty
            // 
            this.btnEmpty.BackColor = System.Drawing.Color.Lavender;
            this.btnEmpty.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEmpty.Location = new System.Drawing.Point(560, 88);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(68, 23);
            this.btnEmpty.TabIndex = 19;
            this.btnEmpty.Text = "清 空";
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Lavender;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSearch.Location = new System.Drawing.Point(480, 88);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(68, 23);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbProduct2
            // 
            this.tbProduct2.BackColor = System.Drawing.SystemColors.Control;
            this.tbProduct2.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.tbProduct2.Location = new System.Drawing.Point(320, 8);
            this.tbProduct2.Name = "tbProduct2";
            this.tbProduct2.ReadOnly = false;
            this.tbProduct2.Size = new System.Drawing.Size(144, 21);
            this.tbProduct2.TabIndex = 3;
            // 
            // tbProduct1
            // 
            this.tbProduct1.BackColor = System.Drawing.SystemColors.Control;
            this.tbProduct1.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.tbProduct1.Location = new System.Drawing.Point(104, 8);
            this.tbProduct1.Name = "tbProduct1";
            this.tbProduct1.ReadOnly = false;
            this.tbProduct1.Size = new System.Drawing.Size(144, 21);
            this.tbProduct1.TabIndex = 1;
            // 
            // ikLabel4
            // 
            this.ikLabel4.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ikLabel4.Location = new System.Drawing.Point(256, 17);
            this.ikLabel4.Name = "ikLabel4";
            this.ikLabel4.Size = new System.Drawing.Size(48, 12);
            this.ikLabel4.TabIndex = 2;
            this.ikLabel4.Text = "——";
            this.ikLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ikPanel1
            // 
            this.ikPanel1.BackColor = System.Drawing.Color.Lavender;
            this.ikPanel1.Controls.Add(this.ikLabel1);
            this.ikPanel1.Controls.Add(this.ikLabel6);
            this.ikPanel1.Controls.Add(this.ikLabel5);
            this.ikPanel1.Controls.Add(this.dtEnd);
            this.ikPanel1.Controls.Add(this.ckDTEnd);
            this.ikPanel1.Controls.Add(this.dtStart);
            this.ikPanel1.Controls.Add(this.ckDTStart);
            this.ikPanel1.Controls.Add(this.tbPName2);
            this.ikPanel1.Controls.Add(this.tbPName1);
            this.ikPanel1.Controls.Add(this.ikLabel2);
            this.ikPanel1.Controls.Add(this.ikLabel3);
            this.ikPanel1.Controls.Add(this.ikLabel16);
            this.ikPanel1.Controls.Add(this.cbType2);
            this.ikPanel1.Controls.Add(this.cbType1);
            this.ikPanel1.Controls.Add(this.ikLabel9);
            this.ikPanel1.Controls.Add(this.btnEmpty);
            this.ikPanel1.Controls.Add(this.btnSearch);
            this.ikPanel1.Controls.Add(this.tbProduct2);
            this.ikPanel1.Controls.Add(this.tbProduct1);
            this.ikPanel1.Controls.Add(this.ikLabel4);
            this.ikPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ikPanel1.Location = new System.Drawing.Point(0, 28);
            this.ikPanel1.Name = "ikPanel1";
            this.ikPanel1.Size = new System.Drawing.Size(696, 124);
            this.ikPanel1.TabIndex = 1;
            // 
            // ikLabel1
            // 
            this.ikLabel1.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel1.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular);
            this.ikLabel1.Location = new System.Drawing.Point(256, 88);
            this.ikLabel1.Name = "ikLabel1";
            this.ikLabel1.Size = new System.Drawing.Size(48, 12);
            this.ikLabel1.TabIndex = 20;
            this.ikLabel1.Text = "——";
            this.ikLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ikLabel1.Click += new System.EventHandler(this.ikLabel1_Click);
            // 
            // ikLabel16
            // 
            this.ikLabel16.BackColor = System.Drawing.Color.Lavender;
            this.ikLabel16.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular);
            this.ikLabel16.Location = new System.Drawing.Point(256, 60);
            this.ikLabel16.Name = "ikLabel16";
            this.ikLabel16.Size = new System.Drawing.Size(48, 12);
            this.ikLabel16.TabIndex = 10;
            this.ikLabel16.Text = "——";
            this.ikLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmPurchSearch
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
            this.ClientSize = new System.Drawing.Size(696, 550);
            this.Controls.Add(this.dgProduct);
            this.Controls.Add(this.ikPanel1);
            this.Controls.Add(this.ikGradualLabel1);
            this.Font = new System.Drawing.Font("SimSun", 11.25F);
            this.Name = "FrmPurchSearch";
            this.Text = "最新采购查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmPurchSearch_Load);
            this.ikPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}        

        private void ikLabel1_Click(object sender, EventArgs e)
        {

        }

		private void FrmPurchSearch_Load(object sender, EventArgs e)
		{
			DataSet data = new DataSet();
			data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Purchase.xml"));
			// The grid's table style maps "Purchase", so the table name must match. If the XML has
			// no such table, purchases is null and the next line throws.
			purchases = data.Tables["Purchase"];
			// ToTable(true, ...) keeps one row per distinct type, and Select sorts those rows by
			// type.
			foreach (DataRow row in purchases.DefaultView.ToTable(true, "ProductType").Select("", "ProductType"))
			{
				cbType1.Items.Add(row["ProductType"]);
				cbType2.Items.Add(row["ProductType"]);
			}
			// Clone copies only the schema, so the grid shows its headers with no rows until a
			// search.
			dgProduct.DataSource = purchases.Clone();
		}

		// Each product that meets the criteria, once, with its latest purchase inside the dates.
		private void btnSearch_Click(object sender, EventArgs e)
		{
			DataTable result = purchases.Clone();
			string lastProduct = null;
			// The sort puts each product's newest bill first. lastProduct is set only on a kept
			// row, so if product A has bills on the 10th and the 5th and the end date is the 8th,
			// the 5th is kept.
			foreach (DataRow row in purchases.Select("", "ProductNo, BillDate DESC"))
			{
				// Dropping the time part makes the date bounds compare whole days.
				DateTime billDate = ((DateTime)row["BillDate"]).Date;
				if ((string)row["ProductNo"] == lastProduct
					|| !InRange((string)row["ProductNo"], tbProduct1.Text, tbProduct2.Text)
					|| !InRange((string)row["ProductName"], tbPName1.Text, tbPName2.Text)
					|| !InRange((string)row["ProductType"], cbType1.Text, cbType2.Text)
					|| (ckDTStart.Checked && billDate < dtStart.Value.Date)
					|| (ckDTEnd.Checked && billDate > dtEnd.Value.Date))
				{
					continue;
				}
				result.ImportRow(row);
				lastProduct = (string)row["ProductNo"];
			}
			dgProduct.DataSource = result;
		}

		// Inclusive; an empty end leaves that side open.
		private static bool InRange(string value, string from, string to)
		{
			// Only the bounds are trimmed. Ordinal order ranks "B10" before "B9".
			from = from.Trim();
			to = to.Trim();
			return (from.Length == 0 || string.CompareOrdinal(value, from) >= 0)
				&& (to.Length == 0 || string.CompareOrdinal(value, to) <= 0);
		}

		private void btnEmpty_Click(object sender, EventArgs e)
		{
			tbProduct1.Text = "";
			tbProduct2.Text = "";
			tbPName1.Text = "";
			tbPName2.Text = "";
			cbType1.Text = "";
			cbType2.Text = "";
			ckDTStart.Checked = false;
			ckDTEnd.Checked = false;
		}
	}
}
