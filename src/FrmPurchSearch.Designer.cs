namespace EvtaDor.BizPeri.Client.WinUI
{
	partial class FrmPurchSearch
	{
		private Infoking.BizPeri.Windows.Control.IKGradualLabel ikGradualLabel1;
		private Infoking.BizPeri.Windows.Control.IKExtendGrid dgProduct;
		private Infoking.Common.Windows.Control.IKLabel ikLabel1;
		private Infoking.Common.Windows.Control.IKLabel ikLabel2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel3;
		private Infoking.Common.Windows.Control.IKLabel ikLabel4;
		private Infoking.Common.Windows.Control.IKLabel ikLabel5;
		private Infoking.Common.Windows.Control.IKLabel ikLabel6;
		private Infoking.Common.Windows.Control.IKLabel ikLabel9;
		private Infoking.Common.Windows.Control.IKLabel ikLabel16;
		private Infoking.Common.Windows.Control.IKPanel ikPanel1;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbProduct1;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbProduct2;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbPName1;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbPName2;
		private Infoking.BizPeri.Windows.Control.IKComboBoxEx cbType1;
		private Infoking.BizPeri.Windows.Control.IKComboBoxEx cbType2;
		private Infoking.Common.Windows.Control.IKCheckBox ckDTStart;
		private Infoking.Common.Windows.Control.IKDateTimePicker dtStart;
		private Infoking.Common.Windows.Control.IKCheckBox ckDTEnd;
		private Infoking.Common.Windows.Control.IKDateTimePicker dtEnd;
		private Infoking.Common.Windows.Control.IKButton btnSearch;
		private Infoking.Common.Windows.Control.IKButton btnEmpty;
	}
}
