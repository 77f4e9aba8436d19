/*
 * Signs a user in through the Aspose.Email Exchange Web Services client and keeps the client and
 * user name for the caller to read through the getters after the dialog closes. Next starts a
 * worker thread that runs each UI step, such as validation, the loading image, reading the text
 * boxes and message boxes, on the UI thread through Invoke, while the client call runs off it. A
 * non-null client sets DialogResult to OK, which closes the modal dialog; a null client or an
 * exception clears the fields and keeps the dialog open.
 */
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange.WebService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

public sealed class LoginForm : Form
{
	/// <summary>
	/// Written by Login on the worker thread and read by callers once ShowDialog returns; null
	/// until a sign-in returns a client.
	/// </summary>
	private IEWSClient client;

	private string userName;

	private bool isAuthenticated;

	private Thread loginThread;

	private IContainer components;

	private PictureBox loadingPictureBox;

	private Label passwordLabel;

	private Label userNameLabel;

	private TextBox passwordTextBox;

	private Button nextButton;

	private TextBox userNameTextBox;

	public LoginForm()
	{
		InitializeComponent();
		SetIsAuthenticated(false);
	}

	public IEWSClient GetClient()
	{
		return client;
	}

	public void SetClient(IEWSClient value)
	{
		client = value;
	}

	public string GetUserName()
	{
		return userName;
	}

	public void SetUserName(string value)
	{
		userName = value;
	}

	public bool GetIsAuthenticated()
	{
		return isAuthenticated;
	}

	public void SetIsAuthenticated(bool value)
	{
		isAuthenticated = value;
	}

	private void NextButton_Click(object sender, EventArgs e)
	{
		// A click starts a new thread, so the network call never blocks the UI thread. While a
		// sign-in still runs, a click starts no second one.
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
		// Invoke runs each UI step on the UI thread and waits for it to finish. When a field is
		// empty, the worker exits before the loading image is shown.
		if (!(bool)Invoke(new Func<bool>(ValidateInput)))
		{
			return;
		}
		try
		{
			Invoke(new MethodInvoker(ShowLoading));
			// The fields are read on the UI thread, which owns them.
			NetworkCredential credentials = (NetworkCredential)Invoke(new Func<NetworkCredential>(delegate
			{
				return new NetworkCredential(userNameTextBox.Text, passwordTextBox.Text, string.Empty);
			}));
			// The credentials carry an empty domain and the endpoint is fixed, so only mailbox and
			// password vary; any exception from this call goes to the catch clauses below.
			SetClient(EWSClient.GetEWSClient("https://outlook.office365.com/", credentials));
			if (GetClient() != null)
			{
				// Set before DialogResult, so the caller receives an already configured client
				// when ShowDialog returns.
				GetClient().Timeout = 1000000;
				SetUserName(credentials.UserName);
				// OK ends the modal loop, after which the caller may read GetClient and
				// GetUserName.
				base.DialogResult = DialogResult.OK;
			}
			else
			{
				Invoke(new MethodInvoker(delegate
				{
					MessageBox.Show(this, "Please enter correct login credentials.", "Login Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}));
				Invoke(new MethodInvoker(ResetCredentials));
			}
			Invoke(new MethodInvoker(HideLoading));
		}
		catch (Exception ex) when (IsHandleCreated)
		{
			// On any error, a WebException or another, both fields are cleared on the UI thread
			// after the message is acknowledged, and the loading image is hidden.
			Invoke(new MethodInvoker(delegate
			{
				if (MessageBox.Show(this, ex.Message, "Login Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
				{
					userNameTextBox.Text = string.Empty;
					passwordTextBox.Text = string.Empty;
					userNameTextBox.Focus();
				}
				HideLoading();
			}));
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
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LoginForm));
		passwordLabel = new Label();
		userNameLabel = new Label();
		passwordTextBox = new TextBox();
		nextButton = new Button();
		userNameTextBox = new TextBox();
		loadingPictureBox = new PictureBox();
		((ISupportInitialize)loadingPictureBox).BeginInit();
		SuspendLayout();
		passwordLabel.AutoSize = true;
		passwordLabel.BackColor = Color.White;
		passwordLabel.Font = new Font("Microsoft Sans Serif", 10f);
		passwordLabel.Location = new Point(422, 165);
		passwordLabel.Name = "label12";
		passwordLabel.Size = new System.Drawing.Size(69, 17);
		passwordLabel.TabIndex = 46;
		passwordLabel.Text = "Password";
		userNameLabel.AutoSize = true;
		userNameLabel.BackColor = Color.White;
		userNameLabel.Font = new Font("Microsoft Sans Serif", 10f);
		userNameLabel.Location = new Point(422, 110);
		userNameLabel.Name = "label10";
		userNameLabel.Size = new System.Drawing.Size(111, 17);
		userNameLabel.TabIndex = 45;
		userNameLabel.Text = "Username/ Email";
		passwordTextBox.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		passwordTextBox.Location = new Point(424, 185);
		passwordTextBox.Name = "txtpassword";
		passwordTextBox.PasswordChar = '*';
		passwordTextBox.Size = new Size(275, 24);
		passwordTextBox.TabIndex = 43;
		nextButton.BackColor = Color.FromArgb(38, 114, 236);
		nextButton.FlatStyle = FlatStyle.Flat;
		nextButton.Font = new Font("Microsoft Sans Serif", 11f);
		nextButton.ForeColor = Color.White;
		nextButton.Location = new Point(424, 237);
		nextButton.Name = "bntNext";
		nextButton.Size = new Size(88, 40);
		nextButton.TabIndex = 44;
		nextButton.Text = "Next >";
		nextButton.UseVisualStyleBackColor = false;
		nextButton.Click += NextButton_Click;
		userNameTextBox.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		userNameTextBox.Location = new Point(424, 132);
		userNameTextBox.Name = "txtusername";
		userNameTextBox.Size = new Size(275, 24);
		userNameTextBox.TabIndex = 42;
		loadingPictureBox.BackColor = Color.White;
		loadingPictureBox.Image = (Image)componentResourceManager.GetObject("pnlLoad.Image");
		loadingPictureBox.Location = new Point(536, 230);
		loadingPictureBox.Name = "pnlLoad";
		loadingPictureBox.Size = new Size(53, 50);
		loadingPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
		loadingPictureBox.TabIndex = 47;
		loadingPictureBox.TabStop = false;
		loadingPictureBox.Visible = false;
		base.AcceptButton = nextButton;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		BackgroundImage = ImageResources.GetOffice365LoginBackground();
		base.ClientSize = new Size(729, 348);
		base.Controls.Add(loadingPictureBox);
		base.Controls.Add(passwordLabel);
		base.Controls.Add(userNameLabel);
		base.Controls.Add(passwordTextBox);
		base.Controls.Add(nextButton);
		base.Controls.Add(userNameTextBox);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MaximumSize = new Size(745, 387);
		base.MinimizeBox = false;
		base.MinimumSize = new Size(745, 387);
		base.Name = "O365Login";
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = "O365Login";
		((ISupportInitialize)loadingPictureBox).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// The user name is checked first, so with both fields empty only the email message appears;
	/// false always follows a message box, true means both fields hold text.
	/// </summary>
	private bool ValidateInput()
	{
		if (userNameTextBox.Text == null || userNameTextBox.Text == string.Empty)
		{
			MessageBox.Show(this, "Please enter Email id", "Login Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
		else if (passwordTextBox.Text == null || passwordTextBox.Text == string.Empty)
		{
			MessageBox.Show(this, "Please enter password", "Login Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
		return true;
	}

	private void ShowLoading()
	{
		loadingPictureBox.Visible = true;
	}

	private void ResetCredentials()
	{
		userNameTextBox.Text = string.Empty;
		passwordTextBox.Text = string.Empty;
		userNameTextBox.Focus();
		// None keeps the modal dialog open for another attempt, undoing any result set earlier.
		base.DialogResult = DialogResult.None;
	}

	private void HideLoading()
	{
		loadingPictureBox.Visible = false;
	}
}
