using System;
using System.Windows.Forms;

namespace JalriVo
{
	/// <summary>
	/// Runs MainForm's message loop on a single-threaded apartment thread until the form closes.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
