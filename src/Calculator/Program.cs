/*
 * Runs the Main form as the application's window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Calculator {
	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new Main());
		}
	}
}
