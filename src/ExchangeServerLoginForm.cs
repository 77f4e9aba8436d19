/*
 * A modal Exchange sign-in dialog. A click starts a background thread that runs Login. Login
 * marshals each step that touches the form onto the UI thread through Invoke: validation, reading
 * the fields, the progress image and error messages. The client it builds from the server text and
 * credential, and the user name, are kept in fields that outside code reads back through the
 * getters. Errors from the worker are handed to a small context object that shows them on the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Clients.Exchange.WebService;

public sealed partial class ExchangeServerLoginForm : Form
{
	/// <summary>
	/// Login stores whatever GetEWSClient returns here, including null.
	/// </summary>
	private IEWSClient ewsClient;

	/// <summary>
	/// Copied from the credential only after a non-null client is returned.
	/// </summary>
	private string userName;

	private bool loginSucceeded;

	/// <summary>
	/// Kept across clicks so loginButton_Click can check IsAlive before starting another worker.
	/// </summary>
	private Thread loginThread;

	private IContainer components;

	private PictureBox loadingPictureBox;

	private Label passwordLabel;

	private Label userNameLabel;

	private TextBox passwordTextBox;

	private Button loginButton;

	private TextBox userNameTextBox;

	private Label serverLabel;

	private TextBox serverTextBox;

	public ExchangeServerLoginForm()
	{
		InitializeComponent();
		SetLoginSucceeded(false);
	}

	public IEWSClient GetEwsClient()
	{
		return ewsClient;
	}

	public void SetEwsClient(IEWSClient client)
	{
		ewsClient = client;
	}

	public string GetUserName()
	{
		return userName;
	}

	public void SetUserName(string name)
	{
		userName = name;
	}

	public bool GetLoginSucceeded()
	{
		return loginSucceeded;
	}

	public void SetLoginSucceeded(bool succeeded)
	{
		loginSucceeded = succeeded;
	}

	private void loginButton_Click(object sender, EventArgs e)
	{
		// The connection runs on a worker thread so the dialog stays responsive. UI access from
		// Login goes through Invoke. While a sign-in still runs, a click starts no second one.
		if (loginThread != null && loginThread.IsAlive)
		{
			return;
		}
		loginThread = new Thread(Login);
		// A background thread: the worker's last Invoke can outlive the dialog (it never returns
		// under Mono once the dialog's loop has ended), and must not keep the program running.
		loginThread.IsBackground = true;
		loginThread.Start();
	}

	private void Login()
	{
		// Validation reads the text boxes and may show a message box, so it runs on the UI thread.
		// On false the worker ends before the progress image appears.
		if (!(bool)Invoke(new Func<bool>(ValidateInput)))
		{
			return;
		}
		try
		{
			Invoke(new MethodInvoker(ShowProgress));
			// The fields are read on the UI thread, which owns them.
			NetworkCredential credential = (NetworkCredential)Invoke(new Func<NetworkCredential>(delegate
			{
				return new NetworkCredential(userNameTextBox.Text, passwordTextBox.Text, string.Empty);
			}));
			string server = (string)Invoke(new Func<string>(delegate
			{
				return serverTextBox.Text;
			}));
			// The address is a decoded prefix, the server text exactly as typed (not trimmed), and
			// a decoded suffix.
			SetEwsClient(EWSClient.GetEWSClient(ResourceNameDecoder.arf(-211793073) + server + ResourceNameDecoder.arf(-211793058), credential));
			if (GetEwsClient() != null)
			{
				GetEwsClient().Timeout = 1000000;
				SetUserName(credential.UserName);
				// Setting DialogResult ends the modal loop, so the HideProgress call below can
				// reach a form that is already closing.
				DialogResult = DialogResult.OK;
			}
			else
			{
				Invoke(new MethodInvoker(delegate
				{
					MessageBox.Show(this, ResourceNameDecoder.arf(-211793033), ResourceNameDecoder.arf(-211792748), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}));
				// ResetCredentials also sets DialogResult to None, keeping the dialog open for
				// another try.
				Invoke(new MethodInvoker(ResetCredentials));
			}
			// This covers both the success path and the null-client path; on an exception,
			// ShowError hides the image instead.
			Invoke(new MethodInvoker(HideProgress));
		}
		catch (Exception ex) when (IsHandleCreated)
		{
			// The form and the exception, a WebException or another, are captured so the error
			// can be handled on the UI thread.
			ConnectionErrorContext context = new ConnectionErrorContext();
			context.Owner = this;
			context.Error = ex;
			Invoke(new MethodInvoker(context.ShowError));
		}
		catch (Exception)
		{
			// Once the dialog is gone, as after a sign-in that closed it, there is nothing left
			// to show an error on.
		}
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ExchangeServerLoginForm));
		loadingPictureBox = new PictureBox();
		passwordLabel = new Label();
		userNameLabel = new Label();
		passwordTextBox = new TextBox();
		loginButton = new Button();
		userNameTextBox = new TextBox();
		serverLabel = new Label();
		serverTextBox = new TextBox();
		((ISupportInitialize)loadingPictureBox).BeginInit();
		SuspendLayout();
		loadingPictureBox.BackColor = Color.White;
		loadingPictureBox.Image = (Image)resources.GetObject(ResourceNameDecoder.arf(-211792744));
		loadingPictureBox.Location = new Point(534, 279);
		loadingPictureBox.Name = ResourceNameDecoder.arf(-211792718);
		loadingPictureBox.Size = new Size(53, 50);
		loadingPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
		loadingPictureBox.TabIndex = 53;
		loadingPictureBox.TabStop = false;
		loadingPictureBox.Visible = false;
		passwordLabel.AutoSize = true;
		passwordLabel.BackColor = Color.White;
		passwordLabel.Font = new Font(ResourceNameDecoder.arf(-211785563), 10f);
		passwordLabel.Location = new Point(420, 214);
		passwordLabel.Name = ResourceNameDecoder.arf(-211785544);
		passwordLabel.Size = new Size(69, 17);
		passwordLabel.TabIndex = 52;
		passwordLabel.Text = ResourceNameDecoder.arf(-211792702);
		userNameLabel.AutoSize = true;
		userNameLabel.BackColor = Color.White;
		userNameLabel.Font = new Font(ResourceNameDecoder.arf(-211785563), 10f);
		userNameLabel.Location = new Point(420, 159);
		userNameLabel.Name = ResourceNameDecoder.arf(-211785503);
		userNameLabel.Size = new Size(42, 17);
		userNameLabel.TabIndex = 51;
		userNameLabel.Text = ResourceNameDecoder.arf(-211792683);
		passwordTextBox.Font = new Font(ResourceNameDecoder.arf(-211785563), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		passwordTextBox.Location = new Point(422, 234);
		passwordTextBox.Name = ResourceNameDecoder.arf(-211792679);
		passwordTextBox.PasswordChar = '*';
		passwordTextBox.Size = new Size(275, 24);
		passwordTextBox.TabIndex = 49;
		loginButton.BackColor = Color.FromArgb(38, 114, 236);
		loginButton.FlatStyle = FlatStyle.Flat;
		loginButton.Font = new Font(ResourceNameDecoder.arf(-211785563), 11f);
		loginButton.ForeColor = Color.White;
		loginButton.Location = new Point(422, 286);
		loginButton.Name = ResourceNameDecoder.arf(-211792649);
		loginButton.Size = new Size(88, 40);
		loginButton.TabIndex = 50;
		loginButton.Text = ResourceNameDecoder.arf(-211792889);
		loginButton.UseVisualStyleBackColor = false;
		loginButton.Click += loginButton_Click;
		userNameTextBox.Font = new Font(ResourceNameDecoder.arf(-211785563), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		userNameTextBox.Location = new Point(422, 181);
		userNameTextBox.Name = ResourceNameDecoder.arf(-211792887);
		userNameTextBox.Size = new Size(275, 24);
		userNameTextBox.TabIndex = 48;
		serverLabel.AutoSize = true;
		serverLabel.BackColor = Color.White;
		serverLabel.Font = new Font(ResourceNameDecoder.arf(-211785563), 10f);
		serverLabel.Location = new Point(420, 104);
		serverLabel.Name = ResourceNameDecoder.arf(-211792872);
		serverLabel.Size = new Size(50, 17);
		serverLabel.TabIndex = 55;
		serverLabel.Text = ResourceNameDecoder.arf(-211792856);
		serverTextBox.Font = new Font(ResourceNameDecoder.arf(-211785563), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		serverTextBox.Location = new Point(422, 126);
		serverTextBox.Name = ResourceNameDecoder.arf(-211792835);
		serverTextBox.Size = new Size(275, 24);
		serverTextBox.TabIndex = 54;
		AcceptButton = loginButton;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		BackgroundImage = ImageResources.GetExchangeServerLoginBackground();
		ClientSize = new Size(729, 348);
		Controls.Add(serverLabel);
		Controls.Add(serverTextBox);
		Controls.Add(loadingPictureBox);
		Controls.Add(passwordLabel);
		Controls.Add(userNameLabel);
		Controls.Add(passwordTextBox);
		Controls.Add(loginButton);
		Controls.Add(userNameTextBox);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		Icon = (Icon)resources.GetObject(ResourceNameDecoder.arf(-211785196));
		MaximizeBox = false;
		MaximumSize = new Size(745, 387);
		MinimizeBox = false;
		MinimumSize = new Size(745, 387);
		Name = ResourceNameDecoder.arf(-211792819);
		StartPosition = FormStartPosition.CenterScreen;
		Text = ResourceNameDecoder.arf(-211792819);
		((ISupportInitialize)loadingPictureBox).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Fields are checked in order: server, user name, password. The first empty one stops the
	/// check, so only one message appears. For example, an empty server and an empty password show
	/// only the server message. Whitespace-only text passes.
	/// </summary>
	private bool ValidateInput()
	{
		if (serverTextBox.Text == null || serverTextBox.Text == string.Empty)
		{
			MessageBox.Show(this, ResourceNameDecoder.arf(-211792807), ResourceNameDecoder.arf(-211792748), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
		else if (userNameTextBox.Text == null || userNameTextBox.Text == string.Empty)
		{
			MessageBox.Show(this, ResourceNameDecoder.arf(-211792504), ResourceNameDecoder.arf(-211792748), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
		else if (passwordTextBox.Text == null || passwordTextBox.Text == string.Empty)
		{
			MessageBox.Show(this, ResourceNameDecoder.arf(-211792463), ResourceNameDecoder.arf(-211792748), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
		return true;
	}

	private void ShowProgress()
	{
		loadingPictureBox.Visible = true;
	}

	private void ResetCredentials()
	{
		userNameTextBox.Text = string.Empty;
		passwordTextBox.Text = string.Empty;
		userNameTextBox.Focus();
		DialogResult = DialogResult.None;
	}

	private void HideProgress()
	{
		loadingPictureBox.Visible = false;
	}

	private sealed partial class ConnectionErrorContext
	{
		/// <summary>
		/// Both fields are filled in by Login before ShowError is invoked.
		/// </summary>
		public Exception Error;

		public ExchangeServerLoginForm Owner;

		// Runs on the UI thread: shows the connection error, then clears both credential fields
		// and hides the progress image.
		internal void ShowError()
		{
			// HideProgress below runs whatever the message box returns.
			if (MessageBox.Show(Owner, Error.Message, ResourceNameDecoder.arf(-211792748), MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
			{
				Owner.userNameTextBox.Text = string.Empty;
				Owner.passwordTextBox.Text = string.Empty;
				Owner.userNameTextBox.Focus();
			}
			Owner.HideProgress();
		}
	}
}
