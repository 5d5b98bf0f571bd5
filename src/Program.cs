using System;
using System.Windows.Forms;

namespace CCalcTraining
{
	/// <summary>
	/// Starts the program with the main form.
	/// </summary>
	internal sealed class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
