// Stand-in for the parts of Aspose.Email that this program calls; Aspose.Email is a paid library
// that no package registry here may serve. Only the called members exist, under Aspose.Email's names.
// - Sign-in: a plain stand-in for the Exchange (EWS) service, with no network. GetEWSClient returns a
//   client for the given address when the credential has both a user name and a password, else null.
// - Messages: MapiMessage holds a MimeKit message; EML and the fields come from MimeKit, MSG is
//   written by MsgKit's EML-to-MSG converter.
// - PST: no served package writes the PST format. PersonalStorage is NOT the PST format: it writes
//   the added messages one after another in MIME form into the .pst file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using Aspose.Email.Mapi;
using MimeKit;

namespace Aspose.Email
{
	public sealed class SaveOptions
	{
		public static SaveOptions DefaultEml { get; } = new SaveOptions();
	}
}

namespace Aspose.Email.Mapi
{
	public sealed class MapiMessage
	{
		internal MimeMessage Mime;

		public static MapiMessage Load(Stream stream)
		{
			return new MapiMessage { Mime = MimeMessage.Load(stream) };
		}

		public string Subject
		{
			get { return Mime.Subject ?? string.Empty; }
		}

		public string SenderEmailAddress
		{
			get { return Mime.From.Mailboxes.Select(m => m.Address).FirstOrDefault() ?? string.Empty; }
		}

		public string DisplayTo
		{
			get { return string.Join("; ", Mime.To.Mailboxes.Select(m => string.IsNullOrEmpty(m.Name) ? m.Address : m.Name)); }
		}

		public DateTime DeliveryTime
		{
			get { return Mime.Date.DateTime; }
		}

		public string Body
		{
			get { return Mime.TextBody; }
		}

		public string BodyHtml
		{
			get { return Mime.HtmlBody; }
		}

		// Saves the message as an Outlook .msg file.
		public void Save(string fileName)
		{
			using (MemoryStream eml = new MemoryStream())
			using (FileStream msg = File.Create(fileName))
			{
				Mime.WriteTo(eml);
				eml.Position = 0;
				MsgKit.Converter.ConvertEmlToMsg(eml, msg);
			}
		}

		// The only options this stand-in has are SaveOptions.DefaultEml: the message in MIME form.
		public void Save(string fileName, SaveOptions options)
		{
			Mime.WriteTo(fileName);
		}
	}
}

namespace Aspose.Email.Storage.Pst
{
	public enum FileFormatVersion
	{
		Unicode
	}

	public sealed class PersonalStorage : IDisposable
	{
		private readonly FileStream stream;

		private PersonalStorage(string fileName)
		{
			stream = File.Create(fileName);
			RootFolder = new FolderInfo(stream);
		}

		public static PersonalStorage Create(string fileName, FileFormatVersion version)
		{
			return new PersonalStorage(fileName);
		}

		public FolderInfo RootFolder { get; }

		public void Dispose()
		{
			stream.Dispose();
		}
	}

	public sealed class FolderInfo
	{
		private readonly Stream stream;

		internal FolderInfo(Stream stream)
		{
			this.stream = stream;
		}

		public FolderInfo AddSubFolder(string name)
		{
			return new FolderInfo(stream);
		}

		public void AddMessage(MapiMessage message)
		{
			message.Mime.WriteTo(stream);
		}
	}
}

namespace Aspose.Email.Clients.Exchange
{
	public interface IExchangeClientBase
	{
		int Timeout { get; set; }
	}
}

namespace Aspose.Email.Clients.Exchange.WebService
{
	public interface IEWSClient : IExchangeClientBase
	{
	}

	public static class EWSClient
	{
		public static IEWSClient GetEWSClient(string mailboxUri, NetworkCredential credentials)
		{
			if (string.IsNullOrEmpty(credentials.UserName) || string.IsNullOrEmpty(credentials.Password))
			{
				return null;
			}
			return new Client();
		}

		private sealed class Client : IEWSClient
		{
			public int Timeout { get; set; }
		}
	}
}
