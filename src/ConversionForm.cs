using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;

/// <summary>
/// Converts every message into the target folder as PST, EML, MSG, HTML, CSV or all of them on a
/// worker thread, advancing a progress bar, then closes itself with DialogResult.OK.
/// </summary>
public sealed class ConversionForm : Form
{
	private readonly List<MapiMessage> messages;

	private readonly string version;

	private readonly string targetFolder;

	private readonly string format;

	private Thread conversionThread;

	private IContainer components;

	private Label statusLabel;

	private ProgressBar progressBar;

	public ConversionForm(List<MapiMessage> messages, string version, string targetFolder, string format)
	{
		InitializeComponent();
		this.messages = messages;
		this.version = version;
		this.targetFolder = targetFolder;
		this.format = format;
		// One step per message, with the bar's Step set to 1, so the bar is full when the
		// per-message loop ends. The PST file is written after that, while the bar already shows
		// full.
		progressBar.Maximum = messages.Count;
	}

	private void ConversionForm_Shown(object sender, EventArgs e)
	{
		// Started on Shown so the dialog is on screen before work begins. The work runs off the UI
		// thread, so every control access in Convert goes through Invoke.
		conversionThread = new Thread(Convert);
		conversionThread.Start();
	}

	private void Convert()
	{
		try
		{
			bool all = format == "All";
			// "(ansi)" labels write Windows-1252, "(Unicode)" labels UTF-8; this applies to the text
			// that this form writes itself (CSV and HTML).
			Encoding encoding = version.Contains("(ansi)") ? Encoding.GetEncoding(1252) : Encoding.UTF8;
			// A CSV row is built for every message whatever the format, but the file is written
			// only for "CSV" or "All".
			StringBuilder csv = new StringBuilder("\"From\",\"To\",\"Subject\",\"Date\"\r\n");
			for (int i = 0; i < messages.Count; i++)
			{
				MapiMessage message = messages[i];
				// Numbering starts at 1, matching the progress count.
				string path = Path.Combine(targetFolder, GetFileName(i + 1, message.Subject));
				if (all || format == "EML")
				{
					message.Save(path + ".eml", SaveOptions.DefaultEml);
				}
				if (all || format == "MSG")
				{
					message.Save(path + ".msg");
				}
				if (all || format == "HTML")
				{
					// Plain-text bodies are HTML-encoded inside <pre>, so markup typed in the text
					// shows as text. For example, "<b>" becomes "&lt;b&gt;".
					string html = string.IsNullOrEmpty(message.BodyHtml) ? "<html><body><pre>" + WebUtility.HtmlEncode(message.Body) + "</pre></body></html>" : message.BodyHtml;
					File.WriteAllText(path + ".html", html, encoding);
				}
				csv.Append(QuoteField(message.SenderEmailAddress)).Append(',').Append(QuoteField(message.DisplayTo)).Append(',').Append(QuoteField(message.Subject)).Append(',').Append(QuoteField(message.DeliveryTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture))).Append("\r\n");
				// Invoke blocks until the step has run on the UI thread.
				Invoke(new MethodInvoker(progressBar.PerformStep));
			}
			if (all || format == "CSV")
			{
				File.WriteAllText(Path.Combine(targetFolder, "Messages.csv"), csv.ToString(), encoding);
			}
			if (all || format == "PST")
			{
				// The PST is always created in Unicode format, whatever the version label says.
				using (PersonalStorage pst = PersonalStorage.Create(Path.Combine(targetFolder, "Messages.pst"), FileFormatVersion.Unicode))
				{
					FolderInfo inbox = pst.RootFolder.AddSubFolder("Inbox");
					foreach (MapiMessage message in messages)
					{
						inbox.AddMessage(message);
					}
				}
			}
			// Setting DialogResult closes the form when it is shown modally.
			Invoke(new MethodInvoker(delegate
			{
				base.DialogResult = DialogResult.OK;
			}));
		}
		catch (Exception ex)
		{
			// Any exception, such as a missing target folder, ends with Abort. Files already
			// written are left in place.
			Invoke(new MethodInvoker(delegate
			{
				MessageBox.Show(this, ex.Message, "Conversion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.DialogResult = DialogResult.Abort;
			}));
		}
	}

	// Number first, so two messages never share a name; characters that a file name can't hold
	// become '_'.
	private static string GetFileName(int number, string subject)
	{
		StringBuilder name = new StringBuilder(number.ToString(CultureInfo.InvariantCulture) + " ");
		// The subject is capped at 60 characters. Message 1 with subject Say "hi", Bob gives the
		// name 1 Say _hi_, Bob.
		foreach (char c in subject.Length > 60 ? subject.Substring(0, 60) : subject)
		{
			name.Append(char.IsControl(c) || "\\/:*?\"<>|".IndexOf(c) >= 0 ? '_' : c);
		}
		return name.ToString();
	}

	// RFC 4180: every field in double quotes, a double quote inside written twice.
	private static string QuoteField(string value)
	{
		return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		statusLabel = new Label();
		progressBar = new ProgressBar();
		SuspendLayout();
		statusLabel.AutoSize = true;
		statusLabel.Font = new Font("Microsoft Sans Serif", 9.75f);
		statusLabel.Location = new Point(20, 20);
		statusLabel.Name = "lblStatus";
		statusLabel.Size = new Size(150, 16);
		statusLabel.TabIndex = 0;
		statusLabel.Text = "Converting messages, please wait...";
		progressBar.Location = new Point(20, 50);
		progressBar.Name = "progressBar";
		progressBar.Size = new Size(400, 23);
		progressBar.Step = 1;
		progressBar.TabIndex = 1;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		base.ClientSize = new Size(440, 95);
		base.ControlBox = false;
		base.Controls.Add(statusLabel);
		base.Controls.Add(progressBar);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Name = "ConversionForm";
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = "Converting";
		base.Shown += ConversionForm_Shown;
		ResumeLayout(false);
		PerformLayout();
	}
}
