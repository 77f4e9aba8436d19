using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Tells the user that this copy is not registered and that converting needs a licence.
/// </summary>
public sealed class RegistrationForm : Form
{
	private IContainer components;

	private Label messageLabel;

	private Button okButton;

	public RegistrationForm()
	{
		InitializeComponent();
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		// Setting DialogResult closes the modal form. The OK button is also the AcceptButton, so
		// Enter does the same.
		base.DialogResult = DialogResult.OK;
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
		messageLabel = new Label();
		okButton = new Button();
		SuspendLayout();
		messageLabel.Font = new Font("Microsoft Sans Serif", 9.75f);
		messageLabel.Location = new Point(20, 20);
		messageLabel.Name = "lblMessage";
		messageLabel.Size = new Size(400, 60);
		messageLabel.TabIndex = 0;
		messageLabel.Text = "This copy is not registered. Converting messages needs a licence.";
		okButton.BackColor = Color.RoyalBlue;
		okButton.FlatStyle = FlatStyle.Flat;
		okButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		okButton.ForeColor = Color.White;
		okButton.Location = new Point(315, 95);
		okButton.Name = "btnOk";
		okButton.Size = new Size(105, 35);
		okButton.TabIndex = 1;
		okButton.Text = "OK";
		okButton.UseVisualStyleBackColor = false;
		okButton.Click += OkButton_Click;
		base.AcceptButton = okButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		base.ClientSize = new Size(440, 145);
		base.Controls.Add(messageLabel);
		base.Controls.Add(okButton);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "RegistrationForm";
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = "Registration";
		ResumeLayout(false);
	}
}
