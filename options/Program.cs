/*
 * Runs the Opcje form as the application's main window.
 */
using System;

namespace options
{
	internal static class Program
	{
		[MTAThread]
		static void Main()
		{
			System.Windows.Forms.Application.Run(new Opcje());
		}
	}
}
