/*
 * Shows a fixed-size window filled by a web browser control whose page is an HTML document read
 * from the assembly's embedded resources, with the window icon loaded the same way. The page is
 * assigned in the Load handler, after InitializeComponent has created the browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Calculator {
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public class Main : Form {
		private IContainer components;
		private WebBrowser webBrowser;

		public Main() {
			InitializeComponent();
			Icon = new Icon(GetEmbeddedFileStream("favicon.ico"));
			Load += Main_Load;
		}

		private void Main_Load(object sender, EventArgs e) {
			webBrowser.DocumentText = GetEmbeddedFile("calculator.htm");
		}

		public static string GetEmbeddedFile(string fileName) {
			return new StreamReader(GetEmbeddedFileStream(fileName)).ReadToEnd();
		}

		public static Stream GetEmbeddedFileStream(string fileName) {
			var assembly = Assembly.GetExecutingAssembly();
			// Resource names are prefixed with the assembly name and a dot, so "favicon.ico" in an
			// assembly named X is looked up as "X.favicon.ico".
			return assembly.GetManifestResourceStream(assembly.GetName().Name + "." + fileName);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			webBrowser = new WebBrowser();
			SuspendLayout();
			// 
			// webBrowser
			// 
			webBrowser.AllowNavigation = false;
			webBrowser.AllowWebBrowserDrop = false;
			webBrowser.Dock = DockStyle.Fill;
			webBrowser.IsWebBrowserContextMenuEnabled = false;
			webBrowser.Location = new Point(0, 0);
			webBrowser.MinimumSize = new Size(20, 20);
			webBrowser.Name = "webBrowser";
			webBrowser.Size = new Size(800, 400);
			webBrowser.TabIndex = 0;
			webBrowser.Url = new Uri("", UriKind.Relative);
			// 
			// Main
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(800, 400);
			Controls.Add(webBrowser);
			MaximizeBox = false;
			Name = "Main";
			Text = "Калькулятор вилок";
			ResumeLayout(false);
		}
	}
}
