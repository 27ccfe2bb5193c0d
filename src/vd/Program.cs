/*
 * Opens the vocabulary form for the list named by the first argument, or shows usage.
 */
using System;
using System.Windows.Forms;

namespace verbum
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length == 0)
			{
				MessageBox.Show("Aufruf: vd.exe <Vokabelliste>", "VERBUM DECLARAT");
				return;
			}
			Application.Run(new FormDiscere(args[0]));
		}
	}
}
