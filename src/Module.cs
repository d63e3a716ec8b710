using System;
using System.Windows.Forms;

class Module
{
	unsafe static public int WinMain(IntPtr hInstance, IntPtr hPrevInstance, SByte* lpCmdLine, int nCmdShow)
	{
		// Windows Forms needs a single-threaded apartment before any form is created.
		System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.STA;
		Application.Run(new Subtitles.MainForm());

		return 0;
	}
}
