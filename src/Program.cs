using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using 双层PDFmaker.My;

namespace 双层PDFmaker
{
	internal static class Program
	{
		/// <summary>
		/// Runs the main window, Form2, as its default instance (Module1.GetAllFiles fills that
		/// instance's ListBox5); with the argument Form1, the image-tools window instead.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			if (args.Length > 0 && Operators.CompareString(args[0], "Form1", TextCompare: true) == 0)
			{
				Application.Run(MyProject.Forms.Form1);
			}
			else
			{
				Application.Run(MyProject.Forms.Form2);
			}
		}
	}
}
