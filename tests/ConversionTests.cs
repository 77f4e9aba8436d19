using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using MimeKit;
using Xunit;

public class ConversionTests
{
	internal static string NewFolder()
	{
		// Each test gets a fresh GUID-named folder, so file counts see only that test's output.
		return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
	}

	// Built as the start builds the messages of an MBOX file: MIME text loaded into a MapiMessage.
	internal static MapiMessage Message(string subject, string text)
	{
		MimeMessage mime = new MimeMessage();
		mime.From.Add(new MailboxAddress("Alice", "alice@example.com"));
		mime.To.Add(new MailboxAddress("Bob", "bob@example.com"));
		mime.Subject = subject;
		mime.Date = new DateTimeOffset(2024, 1, 2, 10, 0, 0, TimeSpan.Zero);
		mime.Body = new TextPart("plain") { Text = text };
		MemoryStream stream = new MemoryStream();
		mime.WriteTo(stream);
		stream.Position = 0;
		return MapiMessage.Load(stream);
	}

	private static List<MapiMessage> TwoMessages()
	{
		// The quote and comma exercise file-name replacement and CSV quoting. The é tells
		// Windows-1252 output apart from UTF-8.
		return new List<MapiMessage> { Message("Say \"hi\", Bob", "<b>bold</b>"), Message("Café report", "Café") };
	}

	[Fact]
	public void AllWritesEveryFormatForEachMessage()
	{
		string target = NewFolder();
		using (ConversionForm form = new ConversionForm(TwoMessages(), "English Language Format (ansi)", target, "All"))
		{
			Assert.Equal(DialogResult.OK, form.ShowDialog());
		}
		Assert.Equal("Say \"hi\", Bob", MimeMessage.Load(Path.Combine(target, "1 Say _hi_, Bob.eml")).Subject);
		Assert.Equal("Café report", MimeMessage.Load(Path.Combine(target, "2 Café report.eml")).Subject);
		Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(Path.Combine(target, "2 Café report.msg")).Take(4));
		Assert.Contains("&lt;b&gt;bold&lt;/b&gt;", File.ReadAllText(Path.Combine(target, "1 Say _hi_, Bob.html")));
		string[] rows = File.ReadAllText(Path.Combine(target, "Messages.csv"), Encoding.GetEncoding(1252)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal(3, rows.Length);
		// From is the sender's address, but To is the display name "Bob". An embedded quote is
		// doubled.
		Assert.Equal("\"alice@example.com\",\"Bob\",\"Say \"\"hi\"\", Bob\",\"2024-01-02 10:00:00\"", rows[1]);
		Assert.True(new FileInfo(Path.Combine(target, "Messages.pst")).Length > 0);
		// Two messages times EML, MSG and HTML, plus one CSV and one PST, gives 8 files.
		Assert.Equal(8, Directory.GetFiles(target).Length);
	}

	[Fact]
	public void EncodingLabelSetsTheCsvBytesAndOnlyTheCsvIsWritten()
	{
		string ansi = NewFolder();
		string unicode = NewFolder();
		using (ConversionForm form = new ConversionForm(TwoMessages(), "English Language Format (ansi)", ansi, "CSV"))
		{
			form.ShowDialog();
		}
		using (ConversionForm form = new ConversionForm(TwoMessages(), "Greek Language Format (Unicode)", unicode, "CSV"))
		{
			form.ShowDialog();
		}
		Assert.Equal(new[] { Path.Combine(ansi, "Messages.csv") }, Directory.GetFiles(ansi));
		string ansiText = File.ReadAllText(Path.Combine(ansi, "Messages.csv"), Encoding.GetEncoding(1252));
		// The UTF-8 file starts with a byte order mark, so it is trimmed before comparing. The
		// text is the same under both labels; only the bytes differ.
		Assert.Equal(ansiText, Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(unicode, "Messages.csv"))).TrimStart('\uFEFF'));
		// In Windows-1252, é is the single byte 0xE9. In UTF-8 it is two bytes, neither of them
		// 0xE9.
		Assert.Contains((byte)0xE9, File.ReadAllBytes(Path.Combine(ansi, "Messages.csv")));
		Assert.DoesNotContain((byte)0xE9, File.ReadAllBytes(Path.Combine(unicode, "Messages.csv")));
	}

	[Fact]
	public void FailedConversionReportsAndCloses()
	{
		// This folder is never created, so the first EML save throws.
		string missing = Path.Combine(NewFolder(), "missing");
		using (ConversionForm form = new ConversionForm(TwoMessages(), "English Language Format (ansi)", missing, "EML"))
		{
			// The error box is answered with OK so the modal loop can end with Abort.
			Ui.When(f => f != form, f => f.DialogResult = DialogResult.OK);
			Assert.Equal(DialogResult.Abort, form.ShowDialog());
		}
	}
}
