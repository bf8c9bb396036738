namespace Config {
	using System;
	using System.Windows.Forms;

	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Home is the main window, and closing it ends the application.
			Application.Run(new Home());
		}
	}
}
