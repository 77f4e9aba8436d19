/*
 * Gathers export settings for one or more Aspose MapiMessage items: an output format from the
 * radio buttons, a version string from the combo box and a target folder from a folder browser.
 * Next checks the license, creates a Converted subfolder and hands the messages, the combo text
 * and a format tag to a modal ConversionForm. The constructors differ only in how the message list
 * is filled; each calls InitializeComponent first, since every control field is null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Mapi;

public sealed class ExportDialog : Form
{
	private IContainer components;

	private Button cancelButton;

	private Button nextButton;

	private GroupBox versionGroupBox;

	private Label versionLabel;

	private ComboBox versionComboBox;

	private GroupBox destinationGroupBox;

	private PictureBox browsePictureBox;

	private TextBox targetTextBox;

	private Label targetLabel;

	private GroupBox formatGroupBox;

	private RadioButton emlRadioButton;

	private RadioButton csvRadioButton;

	private RadioButton pstRadioButton;

	private RadioButton msgRadioButton;

	private RadioButton htmlRadioButton;

	private FolderBrowserDialog folderBrowserDialog;

	private RadioButton allRadioButton;

	/// <summary>
	/// Starts empty so the single-message constructor can add to it; the list constructor replaces
	/// it with the caller's own list, which is then passed on to ConversionForm.
	/// </summary>
	private List<MapiMessage> messages = new List<MapiMessage>();

	/// <summary>
	/// Built when the dialog is constructed, before InitializeComponent runs; NextButton_Click
	/// reads MyLicense on every click.
	/// </summary>
	private TreeksLicensingLibrary2.EasyIntegration.TLLInterface licensing = new TreeksLicensingLibrary2.EasyIntegration.TLLInterface(ImageResources.GetResourceBytes(), "YOUR_TLL_INTERFACE_KEY");

	public ExportDialog(List<MapiMessage> messages)
	{
		InitializeComponent();
		this.messages = messages;
	}

	public ExportDialog(MapiMessage message)
	{
		InitializeComponent();
		messages.Add(message);
	}

	private void BrowsePictureBox_MouseEnter(object sender, EventArgs e)
	{
		browsePictureBox.Image = ImageResources.GetBrowseHoverImage();
	}

	private void BrowsePictureBox_MouseLeave(object sender, EventArgs e)
	{
		browsePictureBox.Image = ImageResources.GetBrowseImage();
	}

	private void BrowsePictureBox_Click(object sender, EventArgs e)
	{
		// The text box is read-only, so this is where the target gets set; cancelling the browser
		// keeps the previous path.
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			targetTextBox.Text = folderBrowserDialog.SelectedPath;
		}
	}

	private void CancelButton_MouseEnter(object sender, EventArgs e)
	{
		cancelButton.BackColor = Color.FromArgb(67, 130, 197);
		cancelButton.ForeColor = Color.White;
	}

	private void CancelButton_MouseLeave(object sender, EventArgs e)
	{
		cancelButton.BackColor = Color.White;
		cancelButton.ForeColor = Color.FromArgb(67, 130, 197);
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	private void NextButton_MouseEnter(object sender, EventArgs e)
	{
		nextButton.BackColor = Color.FromArgb(67, 130, 197);
		nextButton.ForeColor = Color.White;
	}

	private void NextButton_MouseLeave(object sender, EventArgs e)
	{
		nextButton.BackColor = Color.White;
		nextButton.ForeColor = Color.FromArgb(67, 130, 197);
	}

	private void NextButton_Click(object sender, EventArgs e)
	{
		// A missing or demo license opens RegistrationForm and returns before the button is
		// disabled, so no folder is created and no conversion starts.
		if (licensing.MyLicense == null || licensing.MyLicense.IsDemo)
		{
			new RegistrationForm().ShowDialog();
			return;
		}
		nextButton.Enabled = false;
		if (targetTextBox.Text == string.Empty || targetTextBox.Text == null)
		{
			MessageBox.Show(this, "Please select target directory to save converted items.", "Lorravia MBOX to PST Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			// CreateDirectory does nothing for an existing folder, so repeated exports share it; a
			// target of C:\Out gives C:\Out\Converted.
			Directory.CreateDirectory(targetTextBox.Text + "\\Converted");
			string convertedFolder = targetTextBox.Text + "\\Converted";
			// The format tag is All, CSV, HTML, EML or MSG; the final else sends PST whenever none
			// of the first five is checked. The combo text goes as shown, by default English
			// Language Format (ansi).
			if (allRadioButton.Checked)
			{
				new ConversionForm(messages, versionComboBox.Text, convertedFolder, "All").ShowDialog();
			}
			else if (csvRadioButton.Checked)
			{
				new ConversionForm(messages, versionComboBox.Text, convertedFolder, "CSV").ShowDialog();
			}
			else if (htmlRadioButton.Checked)
			{
				new ConversionForm(messages, versionComboBox.Text, convertedFolder, "HTML").ShowDialog();
			}
			else if (emlRadioButton.Checked)
			{
				new ConversionForm(messages, versionComboBox.Text, convertedFolder, "EML").ShowDialog();
			}
			else if (msgRadioButton.Checked)
			{
				new ConversionForm(messages, versionComboBox.Text, convertedFolder, "MSG").ShowDialog();
			}
			else
			{
				new ConversionForm(messages, versionComboBox.Text, convertedFolder, "PST").ShowDialog();
			}
			// ShowDialog blocks until ConversionForm closes, so this runs only after the
			// conversion dialog returns.
			Close();
			MessageBox.Show(this, "Process Completed successfully. Please check designated folder for new files.", "Lorravia MBOX to PST Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		nextButton.Enabled = true;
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
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportDialog));
		cancelButton = new Button();
		versionGroupBox = new GroupBox();
		versionLabel = new Label();
		versionComboBox = new ComboBox();
		destinationGroupBox = new GroupBox();
		browsePictureBox = new PictureBox();
		targetTextBox = new TextBox();
		targetLabel = new Label();
		formatGroupBox = new GroupBox();
		allRadioButton = new RadioButton();
		emlRadioButton = new RadioButton();
		csvRadioButton = new RadioButton();
		pstRadioButton = new RadioButton();
		msgRadioButton = new RadioButton();
		htmlRadioButton = new RadioButton();
		folderBrowserDialog = new FolderBrowserDialog();
		nextButton = new Button();
		versionGroupBox.SuspendLayout();
		destinationGroupBox.SuspendLayout();
		((ISupportInitialize)browsePictureBox).BeginInit();
		formatGroupBox.SuspendLayout();
		SuspendLayout();
		cancelButton.BackColor = Color.RoyalBlue;
		cancelButton.FlatStyle = FlatStyle.Flat;
		cancelButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cancelButton.ForeColor = Color.White;
		cancelButton.Location = new Point(370, 340);
		cancelButton.Name = "btnCancel";
		cancelButton.Size = new Size(105, 35);
		cancelButton.TabIndex = 25;
		cancelButton.Text = "Cancel";
		cancelButton.UseVisualStyleBackColor = false;
		cancelButton.Click += CancelButton_Click;
		cancelButton.MouseEnter += CancelButton_MouseEnter;
		cancelButton.MouseLeave += CancelButton_MouseLeave;
		versionGroupBox.Controls.Add(versionLabel);
		versionGroupBox.Controls.Add(versionComboBox);
		versionGroupBox.Location = new Point(11, 126);
		versionGroupBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		versionGroupBox.Name = "fromyear";
		versionGroupBox.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
		versionGroupBox.Size = new Size(623, 89);
		versionGroupBox.TabIndex = 24;
		versionGroupBox.TabStop = false;
		versionGroupBox.Text = "Version";
		versionLabel.AutoSize = true;
		versionLabel.Location = new Point(18, 41);
		versionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		versionLabel.Name = "label8";
		versionLabel.Size = new System.Drawing.Size(214, 13);
		versionLabel.TabIndex = 1;
		versionLabel.Text = "Please select appropriate destination version:";
		versionComboBox.Font = new Font("Microsoft Sans Serif", 9.25f);
		versionComboBox.FormattingEnabled = true;
		versionComboBox.Items.AddRange(new object[]
		{
			"English Language Format (ansi)",
			"Spanish Language Format (Unicode)",
			"Greek Language Format (Unicode)",
			"Cyrillic Language Format (Unicode)",
			"Devanagari Language Format (Unicode)",
			"Russian Language Format (Unicode)",
			"Chinese Language Format (Unicode)",
			"Arabic Language Format (Unicode)"
		});
		versionComboBox.Location = new Point(240, 36);
		versionComboBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		versionComboBox.Name = "cmbversion";
		versionComboBox.Size = new Size(364, 23);
		versionComboBox.TabIndex = 0;
		versionComboBox.Text = "English Language Format (ansi)";
		destinationGroupBox.Controls.Add(browsePictureBox);
		destinationGroupBox.Controls.Add(targetTextBox);
		destinationGroupBox.Controls.Add(targetLabel);
		destinationGroupBox.Location = new Point(13, 236);
		destinationGroupBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		destinationGroupBox.Name = "toyear";
		destinationGroupBox.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
		destinationGroupBox.Size = new Size(621, 87);
		destinationGroupBox.TabIndex = 23;
		destinationGroupBox.TabStop = false;
		destinationGroupBox.Text = "Destination";
		browsePictureBox.Image = ImageResources.GetBrowseImage();
		browsePictureBox.Location = new Point(561, 22);
		browsePictureBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		browsePictureBox.Name = "pictureBox2";
		browsePictureBox.Size = new Size(48, 46);
		browsePictureBox.TabIndex = 2;
		browsePictureBox.TabStop = false;
		browsePictureBox.Click += BrowsePictureBox_Click;
		browsePictureBox.MouseEnter += BrowsePictureBox_MouseEnter;
		browsePictureBox.MouseLeave += BrowsePictureBox_MouseLeave;
		targetTextBox.BackColor = Color.White;
		targetTextBox.Font = new Font("Microsoft Sans Serif", 10f);
		targetTextBox.Location = new Point(134, 38);
		targetTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		targetTextBox.Name = "txttarget";
		targetTextBox.ReadOnly = true;
		targetTextBox.Size = new Size(419, 23);
		targetTextBox.TabIndex = 1;
		targetLabel.AutoSize = true;
		targetLabel.Location = new Point(11, 43);
		targetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		targetLabel.Name = "label13";
		targetLabel.Size = new System.Drawing.Size(118, 13);
		targetLabel.TabIndex = 0;
		targetLabel.Text = "Select Target Directory:";
		formatGroupBox.Controls.Add(allRadioButton);
		formatGroupBox.Controls.Add(emlRadioButton);
		formatGroupBox.Controls.Add(csvRadioButton);
		formatGroupBox.Controls.Add(pstRadioButton);
		formatGroupBox.Controls.Add(msgRadioButton);
		formatGroupBox.Controls.Add(htmlRadioButton);
		formatGroupBox.Location = new Point(11, 11);
		formatGroupBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		formatGroupBox.Name = "fromdate";
		formatGroupBox.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
		formatGroupBox.Size = new Size(623, 100);
		formatGroupBox.TabIndex = 22;
		formatGroupBox.TabStop = false;
		formatGroupBox.Text = "Select Files";
		allRadioButton.AutoSize = true;
		allRadioButton.Checked = true;
		allRadioButton.Location = new Point(12, 24);
		allRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		allRadioButton.Name = "rdoAll";
		allRadioButton.Size = new System.Drawing.Size(170, 17);
		allRadioButton.TabIndex = 27;
		allRadioButton.TabStop = true;
		allRadioButton.Text = "Convert all MBOX to all files";
		allRadioButton.UseVisualStyleBackColor = true;
		emlRadioButton.AutoSize = true;
		emlRadioButton.Location = new Point(301, 24);
		emlRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		emlRadioButton.Name = "rdoeml";
		emlRadioButton.Size = new System.Drawing.Size(236, 17);
		emlRadioButton.TabIndex = 2;
		emlRadioButton.Text = "Convert to EML files (Only messages)";
		emlRadioButton.UseVisualStyleBackColor = true;
		csvRadioButton.AutoSize = true;
		csvRadioButton.Location = new Point(12, 70);
		csvRadioButton.Name = "rdocsv";
		csvRadioButton.Size = new System.Drawing.Size(87, 17);
		csvRadioButton.TabIndex = 1;
		csvRadioButton.Text = "Convert to CSV";
		csvRadioButton.UseVisualStyleBackColor = true;
		pstRadioButton.AutoSize = true;
		pstRadioButton.Location = new Point(12, 47);
		pstRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		pstRadioButton.Name = "rdopst";
		pstRadioButton.Size = new System.Drawing.Size(135, 17);
		pstRadioButton.TabIndex = 0;
		pstRadioButton.Text = "Convert to PST format";
		pstRadioButton.UseVisualStyleBackColor = true;
		msgRadioButton.AutoSize = true;
		msgRadioButton.Location = new Point(301, 47);
		msgRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		msgRadioButton.Name = "rdomailessagesonly";
		msgRadioButton.Size = new System.Drawing.Size(254, 17);
		msgRadioButton.TabIndex = 0;
		msgRadioButton.Text = "Convert to MSG files (only messages not other)";
		msgRadioButton.UseVisualStyleBackColor = true;
		htmlRadioButton.AutoSize = true;
		htmlRadioButton.Location = new Point(301, 70);
		htmlRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		htmlRadioButton.Name = "rdohtml";
		htmlRadioButton.Size = new System.Drawing.Size(145, 17);
		htmlRadioButton.TabIndex = 0;
		htmlRadioButton.Text = "Convert to HTML files ";
		htmlRadioButton.UseVisualStyleBackColor = true;
		nextButton.BackColor = Color.RoyalBlue;
		nextButton.FlatStyle = FlatStyle.Flat;
		nextButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		nextButton.ForeColor = Color.White;
		nextButton.Image = ImageResources.GetNextButtonImage();
		nextButton.ImageAlign = ContentAlignment.MiddleRight;
		nextButton.Location = new Point(529, 340);
		nextButton.Name = "bntnext";
		nextButton.Size = new Size(105, 35);
		nextButton.TabIndex = 26;
		nextButton.Text = "Next   ";
		nextButton.TextAlign = ContentAlignment.MiddleLeft;
		nextButton.UseVisualStyleBackColor = false;
		nextButton.Click += NextButton_Click;
		nextButton.MouseEnter += NextButton_MouseEnter;
		nextButton.MouseLeave += NextButton_MouseLeave;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		base.ClientSize = new Size(645, 385);
		base.Controls.Add(cancelButton);
		base.Controls.Add(nextButton);
		base.Controls.Add(versionGroupBox);
		base.Controls.Add(destinationGroupBox);
		base.Controls.Add(formatGroupBox);
		base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MaximumSize = new Size(661, 424);
		base.MinimizeBox = false;
		base.MinimumSize = new Size(661, 424);
		base.Name = "selectformatx2";
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = "Lorravia MBOX to PST Converter";
		versionGroupBox.ResumeLayout(false);
		versionGroupBox.PerformLayout();
		destinationGroupBox.ResumeLayout(false);
		destinationGroupBox.PerformLayout();
		((ISupportInitialize)browsePictureBox).EndInit();
		formatGroupBox.ResumeLayout(false);
		formatGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
