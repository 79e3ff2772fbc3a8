using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HALT.ReportingTool.DA;

namespace HALT.ReportingTool.GUI
{
	/// <summary>
	/// Shows the survey report: Intitialise fetches every figure of Report, writes Report.html through
	/// MakeReport and shows its text. The text is shown without the markup, as Mono's WebBrowser draws
	/// nothing.
	/// </summary>
	public class ReportViewer : System.Windows.Forms.Form
	{
		public delegate void ReportViewerEventHandler(object sender, EventArgs e);
		public event ReportViewerEventHandler ReportViewerClose;

		private static ReportViewer reportViewer;
		private System.ComponentModel.IContainer components = null;
		private ProgressBar progressBar;
		private TextBox ReportText;

		private ReportViewer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// One open viewer at a time; a closed one is replaced by a new one.
		/// </summary>
		public static ReportViewer getInstance()
		{
			if (reportViewer == null) reportViewer = new ReportViewer();
			return reportViewer;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.ReportText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// progressBar
			// 
			this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(700, 20);
			this.progressBar.Step = 1;
			this.progressBar.TabIndex = 0;
			// 
			// ReportText
			// 
			this.ReportText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportText.Multiline = true;
			this.ReportText.Name = "ReportText";
			this.ReportText.ReadOnly = true;
			this.ReportText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ReportText.TabIndex = 1;
			// 
			// ReportViewer
			// 
			this.ClientSize = new System.Drawing.Size(700, 600);
			this.Controls.Add(this.ReportText);
			this.Controls.Add(this.progressBar);
			this.Name = "ReportViewer";
			this.ShowIcon = false;
			this.Text = "Report";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportViewer_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Runs every figure of Report for the facility and survey date, stores each under its method's
		/// name (the template's tokens), writes the report and shows it.
		/// </summary>
		public void Intitialise(int LtcfID, DateTime PPSDate)
		{
			ArrayList getters = new ArrayList();
			foreach (MethodInfo method in typeof(Report).GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
			{
				if (method.GetParameters().Length == 3) getters.Add(method);
			}
			progressBar.Minimum = 0;
			progressBar.Value = 0;
			progressBar.Maximum = getters.Count;

			Hashtable table = new Hashtable();
			foreach (MethodInfo method in getters)
			{
				try
				{
					table[method.Name] = method.Invoke(null, new object[] { LtcfID, PPSDate, progressBar });
				}
				catch (TargetInvocationException ex)
				{
					throw ex.InnerException;
				}
			}
			Report.MakeReport(ref table);

			// MakeReport writes Report.html beside the executable.
			String html = File.ReadAllText(Path.Combine(Application.StartupPath, "Report.html"));
			html = Regex.Replace(html, @"<head>.*?</head>", String.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
			StringBuilder text = new StringBuilder();
			foreach (String line in Regex.Split(Regex.Replace(html, "<[^>]*>", String.Empty), "\r?\n"))
			{
				if (line.Trim().Length > 0) text.AppendLine(WebUtility.HtmlDecode(line.Trim()));
			}
			ReportText.Text = text.ToString();
		}

		private void ReportViewer_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			reportViewer = null;
			if (ReportViewerClose != null) ReportViewerClose(this, new EventArgs());
		}
	}
}
