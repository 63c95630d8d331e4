/*
 * Runs the about form alone in a Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace ShowAbout
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Steganographer.frmAbout());
		}
	}
}
