using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Xunit;

public class DialogTests
{
	[Fact]
	public void Office365SignInHandsBackClientAndUserName()
	{
		using (LoginForm form = new LoginForm())
		{
			Ui.Field<TextBox>(form, "userNameTextBox").Text = "user@example.com";
			Ui.Field<TextBox>(form, "passwordTextBox").Text = "secret";
			Ui.When(f => f == form, f => Ui.Field<Button>(f, "nextButton").PerformClick());
			Assert.Equal(DialogResult.OK, form.ShowDialog());
			// The test expects the sign-in client's Timeout to be 1000000.
			Assert.Equal(1000000, form.GetClient().Timeout);
			Assert.Equal("user@example.com", form.GetUserName());
		}
	}

	[Fact]
	public void Office365SignInWithEmptyPasswordStopsBeforeSigningIn()
	{
		using (LoginForm form = new LoginForm())
		{
			Ui.Field<TextBox>(form, "userNameTextBox").Text = "user@example.com";
			bool signInStopped = false;
			Ui.When(f => f == form, f => Ui.Field<Button>(f, "nextButton").PerformClick());
			// With an empty password, a message box appears. Once it is answered, the test waits
			// up to a second for loginThread to end, then cancels the form.
			Ui.When(f => f != form, f =>
			{
				f.DialogResult = DialogResult.OK;
				Ui.When(g => g == form, g =>
				{
					// Join returns true only if the thread finished within the wait.
					signInStopped = Ui.Field<Thread>(g, "loginThread").Join(1000);
					g.DialogResult = DialogResult.Cancel;
				});
			});
			Assert.Equal(DialogResult.Cancel, form.ShowDialog());
			Assert.True(signInStopped);
		}
	}

	[Fact]
	public void ExchangeSignInHandsBackClientAndUserName()
	{
		using (ExchangeServerLoginForm form = new ExchangeServerLoginForm())
		{
			Ui.Field<TextBox>(form, "serverTextBox").Text = "mail.example.test";
			Ui.Field<TextBox>(form, "userNameTextBox").Text = "admin";
			Ui.Field<TextBox>(form, "passwordTextBox").Text = "secret";
			Ui.When(f => f == form, f => Ui.Field<Button>(f, "loginButton").PerformClick());
			Assert.Equal(DialogResult.OK, form.ShowDialog());
			Assert.Equal(1000000, form.GetEwsClient().Timeout);
			Assert.Equal("admin", form.GetUserName());
		}
	}

	[Fact]
	public void ExchangeSignInWithEmptyServerStopsBeforeSigningIn()
	{
		using (ExchangeServerLoginForm form = new ExchangeServerLoginForm())
		{
			Ui.Field<TextBox>(form, "userNameTextBox").Text = "admin";
			Ui.Field<TextBox>(form, "passwordTextBox").Text = "secret";
			bool messageShown = false;
			Ui.When(f => f == form, f => Ui.Field<Button>(f, "loginButton").PerformClick());
			Ui.When(f => f != form, f =>
			{
				messageShown = true;
				f.DialogResult = DialogResult.OK;
				// The form is cancelled from inside the message box handler, because no sign-in
				// completes with an empty server.
				form.DialogResult = DialogResult.Cancel;
			});
			Assert.Equal(DialogResult.Cancel, form.ShowDialog());
			Assert.True(messageShown);
			// No EWS client is created when the server is empty.
			Assert.Null(form.GetEwsClient());
		}
	}

	[Fact]
	public void ExportWithoutLicenceShowsRegistrationAndWritesNothing()
	{
		string target = ConversionTests.NewFolder();
		using (ExportDialog dialog = new ExportDialog(new List<MapiMessage> { ConversionTests.Message("Hello", "Hi") }))
		{
			Ui.Field<TextBox>(dialog, "targetTextBox").Text = target;
			bool registrationShown = false;
			Ui.When(f => f is RegistrationForm, f =>
			{
				registrationShown = true;
				// Pressing OK on the registration form returns to the export dialog.
				Ui.Field<Button>(f, "okButton").PerformClick();
			});
			Ui.When(f => f == dialog, f =>
			{
				Ui.Field<Button>(f, "nextButton").PerformClick();
				// Cancel closes the dialog once the registration form has been dismissed.
				Ui.Field<Button>(f, "cancelButton").PerformClick();
			});
			Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
			Assert.True(registrationShown);
			// The target folder stays empty, so nothing is converted without a licence.
			Assert.Empty(Directory.GetFileSystemEntries(target));
		}
	}
}
