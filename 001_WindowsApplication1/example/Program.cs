// Example caller of the windows that 001_WindowsApplication1 makes for a caller:
//   Example monitor FILE   MonitorContainerForm: SetHeader with the file's first line, then Update
//                          with each next line, one a second, and
//                          prints the start-log, stop-log and mail flags when they rise;
//   Example pdf            CheckPDF_file_Form, printing the chosen file and password on OK.

using System;
using System.IO;
using System.Windows.Forms;
using WindowsApplication1;

static class Example
{
	[STAThread]
	static int Main(string[] args)
	{
		Application.EnableVisualStyles();
		if (args.Length == 2 && args[0] == "monitor")
		{
			Monitor(File.ReadAllLines(args[1]));
			return 0;
		}
		if (args.Length == 1 && args[0] == "pdf")
		{
			CheckPDF_file_Form form = new CheckPDF_file_Form(1);
			if (form.ShowDialog() == DialogResult.OK)
				Console.WriteLine("File: {0}\nPassword: {1}", form.m_strFileName, form.m_strPDFpassword);
			return 0;
		}
		Console.Error.WriteLine("usage: Example monitor FILE | Example pdf");
		return 2;
	}

	static void Monitor(string[] lines)
	{
		MonitorContainerForm monitor = new MonitorContainerForm(1);
		monitor.Show();
		monitor.SetHeader(lines[0]);
		int next = 1;
		Timer timer = new Timer();
		timer.Interval = 1000;
		timer.Tick += delegate
		{
			if (next == lines.Length)
			{
				timer.Stop();
				return;
			}
			monitor.Update(lines[next++]);
			if (monitor.m_bInstrStartLog)
			{
				monitor.m_bInstrStartLog = false;
				Console.WriteLine("Start logging");
			}
			if (monitor.m_bInstrStopLog)
			{
				monitor.m_bInstrStopLog = false;
				Console.WriteLine("Stop logging");
			}
			if (monitor.bSendMail_HighLevel)
			{
				monitor.bSendMail_HighLevel = false;
				Console.WriteLine("Mail: " + monitor.strMailMsg_HighLevel);
			}
			if (monitor.bSendMail_LowLevel)
			{
				monitor.bSendMail_LowLevel = false;
				Console.WriteLine("Mail: " + monitor.strMailMsg_LowLevel);
			}
		};
		timer.Start();
		Application.Run(monitor);
		timer.Stop();
		Console.WriteLine("Monitor closed: " + monitor.m_bClosed);
	}
}
