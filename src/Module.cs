using System;
using System.Windows.Forms;

class Module
{
	[STAThread]
	unsafe static int Main()
	{
		return WinMain(IntPtr.Zero, IntPtr.Zero, null, 1);
	}

	unsafe static public int WinMain(IntPtr hInstance, IntPtr hPrevInstance, SByte* lpCmdLine, int nCmdShow)
	{
		// Windows Forms needs a single-threaded apartment before any form is created; [STAThread] on Main gives it.
		Application.Run(new Subtitles.MainForm());

		return 0;
	}
}
