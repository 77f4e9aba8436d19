using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using MimeKit;

internal static class Program
{
	[STAThread]
	private static void Main(string[] args)
	{
		// With no arguments, the program prints usage and exits before any window setup.
		if (args.Length == 0)
		{
			Console.WriteLine("Usage: MailConverter.exe <file.mbox> | /o365 | /exchange");
			return;
		}
		// These two calls must run before the first window is created.
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		if (args[0] == "/o365")
		{
			using (LoginForm loginForm = new LoginForm())
			{
				if (loginForm.ShowDialog() == DialogResult.OK)
				{
					Console.WriteLine(loginForm.GetUserName());
				}
			}
		}
		else if (args[0] == "/exchange")
		{
			using (ExchangeServerLoginForm exchangeServerLoginForm = new ExchangeServerLoginForm())
			{
				if (exchangeServerLoginForm.ShowDialog() == DialogResult.OK)
				{
					Console.WriteLine(exchangeServerLoginForm.GetUserName());
				}
			}
		}
		else
		{
			List<MapiMessage> messages = new List<MapiMessage>();
			using (FileStream mbox = File.OpenRead(args[0]))
			{
				MimeParser parser = new MimeParser(mbox, MimeFormat.Mbox);
				// Every MBOX entry is re-serialized to MIME and loaded into a MapiMessage. All of
				// them are held in memory before the export dialog opens.
				while (!parser.IsEndOfStream)
				{
					MemoryStream message = new MemoryStream();
					parser.ParseMessage().WriteTo(message);
					// The position is rewound so Load reads from the first byte.
					message.Position = 0;
					messages.Add(MapiMessage.Load(message));
				}
			}
			using (ExportDialog exportDialog = new ExportDialog(messages))
			{
				exportDialog.ShowDialog();
			}
		}
	}
}
