/*
 * Starts the application with FrmPurchSearch as its main window, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace EvtaDor.BizPeri.Client.WinUI
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FrmPurchSearch());
		}
	}
}
