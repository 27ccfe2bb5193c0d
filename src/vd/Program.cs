using System;
using System.Windows.Forms;

namespace verbum
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new FormDiscere(args[0]));
		}
	}
}
