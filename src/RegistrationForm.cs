using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

public sealed class RegistrationForm : System.Windows.Forms.Form
{
	private System.Windows.Forms.WebBrowser browser;
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label codeLabel;
	private System.Windows.Forms.GroupBox detailsGroupBox;
	private System.Windows.Forms.TextBox dateOfBirthTextBox;
	private System.Windows.Forms.Label dateOfBirthLabel;
	private System.Windows.Forms.Label addressLabel;
	private System.Windows.Forms.TextBox addressTextBox;
	private System.Windows.Forms.Label firstNameLabel;
	private System.Windows.Forms.Label middleNameLabel;
	private System.Windows.Forms.TextBox salaryTextBox;
	private System.Windows.Forms.TextBox dateRegisteredTextBox;
	private System.Windows.Forms.TextBox contactNoTextBox;
	private System.Windows.Forms.TextBox positionTextBox;
	private System.Windows.Forms.TextBox occupationTextBox;
	private System.Windows.Forms.TextBox educationTextBox;
	private System.Windows.Forms.TextBox witnessTextBox;
	private System.Windows.Forms.TextBox remarksTextBox;
	private System.Windows.Forms.TextBox voterNoTextBox;
	private System.Windows.Forms.TextBox firstNameTextBox;
	private System.Windows.Forms.TextBox middleNameTextBox;
	private System.Windows.Forms.TextBox surnameTextBox;
	private System.Windows.Forms.Label positionLabel;
	private System.Windows.Forms.Label occupationLabel;
	private System.Windows.Forms.Label educationLabel;
	private System.Windows.Forms.Label witnessLabel;
	private System.Windows.Forms.Label remarksLabel;
	private System.Windows.Forms.Label salaryLabel;
	private System.Windows.Forms.Label dateRegisteredLabel;
	private System.Windows.Forms.Label voterNoLabel;
	private System.Windows.Forms.Label contactNoLabel;
	private System.Windows.Forms.Label surnameLabel;
	private System.Windows.Forms.GroupBox loginGroupBox;
	private System.Windows.Forms.TextBox confirmPasswordTextBox;
	private System.Windows.Forms.Label confirmPasswordLabel;
	private System.Windows.Forms.TextBox passwordTextBox;
	private System.Windows.Forms.TextBox userIdTextBox;
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.Label userIdLabel;
	private System.Windows.Forms.GroupBox buttonsGroupBox;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.Button registerButton;
	private chkform.FormCheck detailsValidator;
	private System.Windows.Forms.RadioButton detailsRadioButton;
	private System.Windows.Forms.RadioButton loginRadioButton;
	private System.Windows.Forms.ImageList imageList;
	private System.Windows.Forms.Button waitButton;
	private chkform.FormCheck loginValidator;
	private string sessionId = string.Empty;

	public RegistrationForm(string code, bool bNew)
	{
		this.InitializeComponent();
		// The code is upper-cased once and shown in two places. Because the user id box is
		// read-only, both modes send exactly this code.
		this.codeLabel.Text = code.ToUpper();
		this.userIdTextBox.Text = code.ToUpper();
		this.userIdTextBox.ReadOnly = true;
		this.sessionId = Registration.NewSessionId(code);
		// A new registration opens in login-only mode; otherwise the full details form is shown.
		if (bNew)
		{
			this.loginRadioButton.Checked = true;
		}
		else
		{
			this.detailsRadioButton.Checked = true;
		}
	}

	private void OnRegisterClick(object sender, System.EventArgs e)
	{
		// Every click creates a new browser, and OnBrowserNavigated reads the reply from whichever
		// browser this field holds at that moment.
		this.browser = new System.Windows.Forms.WebBrowser();
		if (this.detailsRadioButton.Checked)
		{
			if (!this.detailsValidator.Validate())
			{
				return;
			}
			string userId = this.userIdTextBox.Text;
			// Each free-text value is escaped so that characters such as '&' or '=' cannot split
			// or add query parameters. userId is escaped inline where the URL is built.
			string password = System.Uri.EscapeDataString(this.passwordTextBox.Text);
			string surname = System.Uri.EscapeDataString(this.surnameTextBox.Text);
			string middleName = System.Uri.EscapeDataString(this.middleNameTextBox.Text);
			string firstName = System.Uri.EscapeDataString(this.firstNameTextBox.Text);
			string address = System.Uri.EscapeDataString(this.addressTextBox.Text);
			string contactNo = System.Uri.EscapeDataString(this.contactNoTextBox.Text);
			string voterNo = System.Uri.EscapeDataString(this.voterNoTextBox.Text);
			string defaultValue = StringDecoder.vo(-180812237);
			string dateRegistered = System.Uri.EscapeDataString(this.dateRegisteredTextBox.Text);
			string remarks = System.Uri.EscapeDataString(this.remarksTextBox.Text);
			string witness = System.Uri.EscapeDataString(this.witnessTextBox.Text);
			string education = System.Uri.EscapeDataString(this.educationTextBox.Text);
			string salary = System.Uri.EscapeDataString(this.salaryTextBox.Text);
			string occupation = System.Uri.EscapeDataString(this.occupationTextBox.Text);
			string position = System.Uri.EscapeDataString(this.positionTextBox.Text);
			// This value is derived from the user id, not from the password the user typed.
			string userPassword = AppState2.rj(userId);
			string session = this.sessionId;
			this.browser.Navigate(StringDecoder.vo(-180812839) + AppState2.RegistrationServer
				+ StringDecoder.vo(-180812225) + System.Uri.EscapeDataString(userId)
				+ StringDecoder.vo(-180807232) + password
				+ StringDecoder.vo(-180807183) + surname
				+ StringDecoder.vo(-180807199) + middleName
				+ StringDecoder.vo(-180807273) + firstName
				+ StringDecoder.vo(-180807287) + address
				+ StringDecoder.vo(-180807242) + contactNo
				+ StringDecoder.vo(-180807260) + voterNo
				+ StringDecoder.vo(-180807344) + defaultValue
				+ StringDecoder.vo(-180807360) + dateRegistered
				+ StringDecoder.vo(-180807348) + remarks
				+ StringDecoder.vo(-180807301) + witness
				+ StringDecoder.vo(-180807318) + education
				+ StringDecoder.vo(-180807402) + salary
				+ StringDecoder.vo(-180807422) + occupation
				+ StringDecoder.vo(-180807409) + position
				+ StringDecoder.vo(-180812906) + userPassword
				+ StringDecoder.vo(-180807392) + session
				+ StringDecoder.vo(-180807378) + System.Uri.EscapeDataString(this.dateOfBirthTextBox.Text)
				+ StringDecoder.vo(-180807486));
		}
		else if (this.loginRadioButton.Checked)
		{
			if (!this.loginValidator.Validate())
			{
				return;
			}
			string userId = this.userIdTextBox.Text;
			string password = System.Uri.EscapeDataString(this.passwordTextBox.Text);
			string session = this.sessionId;
			string userPassword = AppState2.rj(userId);
			// Login mode also sends the middle name, which is empty unless the user typed one
			// before switching modes.
			string middleName = System.Uri.EscapeDataString(this.middleNameTextBox.Text);
			this.browser.Navigate(StringDecoder.vo(-180812839) + AppState2.RegistrationServer
				+ StringDecoder.vo(-180812225) + System.Uri.EscapeDataString(userId)
				+ StringDecoder.vo(-180807232) + password
				+ StringDecoder.vo(-180807199) + middleName
				+ StringDecoder.vo(-180812906) + userPassword
				+ StringDecoder.vo(-180807392) + session
				+ StringDecoder.vo(-180807435));
		}
		// The wait button takes the register button's place, so register cannot be clicked again
		// until a reply restores it.
		this.registerButton.Visible = false;
		this.waitButton.Left = this.registerButton.Left;
		this.waitButton.Visible = true;
		// Navigate returns before the page loads, and Navigated is raised later on this UI thread.
		// Attaching the handlers after the Navigate call therefore still catches the reply.
		this.browser.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.OnBrowserProgress);
		this.browser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.OnBrowserNavigated);
	}

	protected void OnBrowserProgress(object sender, System.Windows.Forms.WebBrowserProgressChangedEventArgs e)
	{
	}
	protected void OnBrowserNavigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
	{
		string documentText = this.browser.DocumentText;
		// Registration counts as successful only when the lower-cased reply begins with this
		// marker at index 0. A reply that merely contains the marker further in falls through to
		// the error branch.
		if (documentText.ToLower().IndexOf(StringDecoder.vo(-180807448)) == 0)
		{
			// Takes the text strictly between two markers: it starts one character past the first
			// marker and stops before the second. For example, with markers at indexes 5 and 12 it
			// returns the 6 characters at indexes 6 to 11.
			string text = documentText.Substring(documentText.IndexOf(StringDecoder.vo(-180807530)) + 1, documentText.IndexOf(StringDecoder.vo(-180807522)) - documentText.IndexOf(StringDecoder.vo(-180807530)) - 1);
			try
			{
				// The state fields are set before the registry writes. If a registry write throws,
				// the state fields keep these values while the dialog stays open.
				AppState2.re = this.codeLabel.Text;
				AppState2.rg = text;
				RegistryKey registryKey = Registration.xf();
				registryKey.CreateSubKey(Registration.jk()).SetValue(StringDecoder.vo(-180807543), ConfigReader.Encrypt(text));
				registryKey.CreateSubKey(Registration.jk()).SetValue(StringDecoder.vo(-180807498), ConfigReader.Encrypt(this.codeLabel.Text));
				AppState2.ProcessOnSchedule = true;
				AppState2.ProcessOnStartup = false;
				// The Owner must be a MainForm, otherwise this cast throws.
				MainForm mainForm = (MainForm)this.Owner;
				// This flag is set on the owner before it is closed, so the owner's closing logic
				// sees it.
				mainForm.Registered = true;
				mainForm.Close();
				this.Close();
			}
			catch
			{
			}
		}
		else
		{
			// This marker may appear anywhere in the reply. When it does, a fixed message is shown
			// instead of text taken from the reply.
			if (documentText.ToLower().IndexOf(StringDecoder.vo(-180812874)) > -1)
			{
				this.registerButton.Visible = true;
				this.waitButton.Visible = false;
				MessageBox.Show(StringDecoder.vo(-180812881), AppState2.Title(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.registerButton.Visible = true;
			this.waitButton.Visible = false;
			// For any other failure the server's own text, cut out between the same two markers as
			// on success, is shown to the user.
			MessageBox.Show(documentText.Substring(documentText.IndexOf(StringDecoder.vo(-180807530)) + 1, documentText.IndexOf(StringDecoder.vo(-180807522)) - documentText.IndexOf(StringDecoder.vo(-180807530)) - 1), AppState2.Title(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
	private void OnFormLoad(object sender, System.EventArgs e)
	{
		this.userIdTextBox.BackColor = System.Drawing.Color.White;
		this.waitButton.Visible = false;
	}
	private void OnCancelClick(object sender, System.EventArgs e)
	{
		this.Close();
	}
	private void OnDetailsChecked(object sender, System.EventArgs e)
	{
		this.detailsGroupBox.Visible = true;
		// Stacked layout: the login box sits at 416 = 30 + 384 (details height) + 2, and the
		// buttons sit at 519 = 416 + 103.
		this.detailsGroupBox.Top = 30;
		this.loginGroupBox.Height = 103;
		this.loginGroupBox.Top = 416;
		this.buttonsGroupBox.Top = 519;
		this.Height = 588;
	}
	private void OnLoginChecked(object sender, System.EventArgs e)
	{
		this.detailsGroupBox.Visible = false;
		// With details hidden, the login box moves up to the details box's top, and the form
		// shrinks to fit just the login fields and buttons.
		this.loginGroupBox.Top = this.detailsGroupBox.Top;
		this.loginGroupBox.Height = 72;
		this.buttonsGroupBox.Top = 101;
		this.Height = 172;
	}
	private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		// The same precondition applies here: the owner must be a MainForm. It is made visible
		// again however this dialog closes.
		MainForm mainForm = (MainForm)this.Owner;
		mainForm.Visible = true;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationForm));
		this.codeLabel = new System.Windows.Forms.Label();
		this.detailsGroupBox = new System.Windows.Forms.GroupBox();
		this.dateOfBirthTextBox = new System.Windows.Forms.TextBox();
		this.dateOfBirthLabel = new System.Windows.Forms.Label();
		this.addressLabel = new System.Windows.Forms.Label();
		this.addressTextBox = new System.Windows.Forms.TextBox();
		this.firstNameLabel = new System.Windows.Forms.Label();
		this.middleNameLabel = new System.Windows.Forms.Label();
		this.salaryTextBox = new System.Windows.Forms.TextBox();
		this.dateRegisteredTextBox = new System.Windows.Forms.TextBox();
		this.contactNoTextBox = new System.Windows.Forms.TextBox();
		this.positionTextBox = new System.Windows.Forms.TextBox();
		this.occupationTextBox = new System.Windows.Forms.TextBox();
		this.educationTextBox = new System.Windows.Forms.TextBox();
		this.witnessTextBox = new System.Windows.Forms.TextBox();
		this.remarksTextBox = new System.Windows.Forms.TextBox();
		this.voterNoTextBox = new System.Windows.Forms.TextBox();
		this.firstNameTextBox = new System.Windows.Forms.TextBox();
		this.middleNameTextBox = new System.Windows.Forms.TextBox();
		this.surnameTextBox = new System.Windows.Forms.TextBox();
		this.positionLabel = new System.Windows.Forms.Label();
		this.occupationLabel = new System.Windows.Forms.Label();
		this.educationLabel = new System.Windows.Forms.Label();
		this.witnessLabel = new System.Windows.Forms.Label();
		this.remarksLabel = new System.Windows.Forms.Label();
		this.salaryLabel = new System.Windows.Forms.Label();
		this.dateRegisteredLabel = new System.Windows.Forms.Label();
		this.voterNoLabel = new System.Windows.Forms.Label();
		this.contactNoLabel = new System.Windows.Forms.Label();
		this.surnameLabel = new System.Windows.Forms.Label();
		this.loginGroupBox = new System.Windows.Forms.GroupBox();
		this.confirmPasswordTextBox = new System.Windows.Forms.TextBox();
		this.confirmPasswordLabel = new System.Windows.Forms.Label();
		this.passwordTextBox = new System.Windows.Forms.TextBox();
		this.userIdTextBox = new System.Windows.Forms.TextBox();
		this.passwordLabel = new System.Windows.Forms.Label();
		this.userIdLabel = new System.Windows.Forms.Label();
		this.buttonsGroupBox = new System.Windows.Forms.GroupBox();
		this.waitButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.registerButton = new System.Windows.Forms.Button();
		this.detailsValidator = new chkform.FormCheck(this.components);
		this.detailsRadioButton = new System.Windows.Forms.RadioButton();
		this.loginRadioButton = new System.Windows.Forms.RadioButton();
		this.imageList = new System.Windows.Forms.ImageList(this.components);
		this.loginValidator = new chkform.FormCheck(this.components);
		this.detailsGroupBox.SuspendLayout();
		this.loginGroupBox.SuspendLayout();
		this.buttonsGroupBox.SuspendLayout();
		this.detailsValidator.BeginInit();
		this.loginValidator.BeginInit();
		base.SuspendLayout();
		this.codeLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.codeLabel, null);
		this.detailsValidator.SetCompareControl(this.codeLabel, null);
		this.detailsValidator.SetCustomError(this.codeLabel, null);
		this.loginValidator.SetCustomError(this.codeLabel, null);
		this.codeLabel.Font = new System.Drawing.Font(StringDecoder.vo(-180813168), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.codeLabel.Location = new System.Drawing.Point(6, 8);
		this.codeLabel.Name = StringDecoder.vo(-180807489);
		this.codeLabel.Size = new System.Drawing.Size(59, 13);
		this.codeLabel.TabIndex = 6;
		this.codeLabel.Text = StringDecoder.vo(-180807505);
		this.codeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.detailsValidator.SetValidation(this.codeLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.codeLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.codeLabel, null);
		this.detailsValidator.SetValue(this.codeLabel, null);
		this.loginValidator.SetCompareControl(this.detailsGroupBox, null);
		this.detailsValidator.SetCompareControl(this.detailsGroupBox, null);
		this.detailsGroupBox.Controls.Add(this.dateOfBirthTextBox);
		this.detailsGroupBox.Controls.Add(this.dateOfBirthLabel);
		this.detailsGroupBox.Controls.Add(this.addressLabel);
		this.detailsGroupBox.Controls.Add(this.addressTextBox);
		this.detailsGroupBox.Controls.Add(this.firstNameLabel);
		this.detailsGroupBox.Controls.Add(this.middleNameLabel);
		this.detailsGroupBox.Controls.Add(this.salaryTextBox);
		this.detailsGroupBox.Controls.Add(this.dateRegisteredTextBox);
		this.detailsGroupBox.Controls.Add(this.contactNoTextBox);
		this.detailsGroupBox.Controls.Add(this.positionTextBox);
		this.detailsGroupBox.Controls.Add(this.occupationTextBox);
		this.detailsGroupBox.Controls.Add(this.educationTextBox);
		this.detailsGroupBox.Controls.Add(this.witnessTextBox);
		this.detailsGroupBox.Controls.Add(this.remarksTextBox);
		this.detailsGroupBox.Controls.Add(this.voterNoTextBox);
		this.detailsGroupBox.Controls.Add(this.firstNameTextBox);
		this.detailsGroupBox.Controls.Add(this.middleNameTextBox);
		this.detailsGroupBox.Controls.Add(this.surnameTextBox);
		this.detailsGroupBox.Controls.Add(this.positionLabel);
		this.detailsGroupBox.Controls.Add(this.occupationLabel);
		this.detailsGroupBox.Controls.Add(this.educationLabel);
		this.detailsGroupBox.Controls.Add(this.witnessLabel);
		this.detailsGroupBox.Controls.Add(this.remarksLabel);
		this.detailsGroupBox.Controls.Add(this.salaryLabel);
		this.detailsGroupBox.Controls.Add(this.dateRegisteredLabel);
		this.detailsGroupBox.Controls.Add(this.voterNoLabel);
		this.detailsGroupBox.Controls.Add(this.contactNoLabel);
		this.detailsGroupBox.Controls.Add(this.surnameLabel);
		this.detailsValidator.SetCustomError(this.detailsGroupBox, null);
		this.loginValidator.SetCustomError(this.detailsGroupBox, null);
		this.detailsGroupBox.Location = new System.Drawing.Point(2, 30);
		this.detailsGroupBox.Name = StringDecoder.vo(-180807613);
		this.detailsGroupBox.Size = new System.Drawing.Size(396, 384);
		this.detailsGroupBox.TabIndex = 7;
		this.detailsGroupBox.TabStop = false;
		this.detailsGroupBox.Text = StringDecoder.vo(-180807568);
		this.loginValidator.SetValidation(this.detailsGroupBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.detailsGroupBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.detailsGroupBox, null);
		this.loginValidator.SetValue(this.detailsGroupBox, null);
		this.detailsValidator.SetCompareControl(this.dateOfBirthTextBox, null);
		this.loginValidator.SetCompareControl(this.dateOfBirthTextBox, null);
		this.loginValidator.SetCustomError(this.dateOfBirthTextBox, null);
		this.detailsValidator.SetCustomError(this.dateOfBirthTextBox, string.Empty);
		this.dateOfBirthTextBox.Location = new System.Drawing.Point(154, 354);
		this.dateOfBirthTextBox.Name = StringDecoder.vo(-180807574);
		this.dateOfBirthTextBox.Size = new System.Drawing.Size(205, 20);
		this.dateOfBirthTextBox.TabIndex = 14;
		this.dateOfBirthTextBox.Tag = StringDecoder.vo(-180807651);
		this.detailsValidator.SetValidation(this.dateOfBirthTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.dateOfBirthTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.dateOfBirthTextBox, string.Empty);
		this.loginValidator.SetValue(this.dateOfBirthTextBox, null);
		this.dateOfBirthLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.dateOfBirthLabel, null);
		this.detailsValidator.SetCompareControl(this.dateOfBirthLabel, null);
		this.loginValidator.SetCustomError(this.dateOfBirthLabel, null);
		this.detailsValidator.SetCustomError(this.dateOfBirthLabel, null);
		this.dateOfBirthLabel.Location = new System.Drawing.Point(6, 357);
		this.dateOfBirthLabel.Name = StringDecoder.vo(-180807632);
		this.dateOfBirthLabel.Size = new System.Drawing.Size(67, 13);
		this.dateOfBirthLabel.TabIndex = 34;
		this.dateOfBirthLabel.Text = StringDecoder.vo(-180807619);
		this.detailsValidator.SetValidation(this.dateOfBirthLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.dateOfBirthLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.dateOfBirthLabel, null);
		this.detailsValidator.SetValue(this.dateOfBirthLabel, null);
		this.addressLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.addressLabel, null);
		this.detailsValidator.SetCompareControl(this.addressLabel, null);
		this.detailsValidator.SetCustomError(this.addressLabel, null);
		this.loginValidator.SetCustomError(this.addressLabel, null);
		this.addressLabel.Location = new System.Drawing.Point(7, 97);
		this.addressLabel.Name = StringDecoder.vo(-180806702);
		this.addressLabel.Size = new System.Drawing.Size(30, 13);
		this.addressLabel.TabIndex = 33;
		this.addressLabel.Text = StringDecoder.vo(-180806720);
		this.loginValidator.SetValidation(this.addressLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.addressLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.addressLabel, null);
		this.detailsValidator.SetValue(this.addressLabel, null);
		this.detailsValidator.SetCompareControl(this.addressTextBox, null);
		this.loginValidator.SetCompareControl(this.addressTextBox, null);
		this.loginValidator.SetCustomError(this.addressTextBox, null);
		this.detailsValidator.SetCustomError(this.addressTextBox, string.Empty);
		this.addressTextBox.Location = new System.Drawing.Point(155, 94);
		this.addressTextBox.Name = StringDecoder.vo(-180806707);
		this.addressTextBox.Size = new System.Drawing.Size(137, 20);
		this.addressTextBox.TabIndex = 4;
		this.addressTextBox.Tag = StringDecoder.vo(-180806661);
		this.detailsValidator.SetValidation(this.addressTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.addressTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.addressTextBox, string.Empty);
		this.loginValidator.SetValue(this.addressTextBox, null);
		this.firstNameLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.firstNameLabel, null);
		this.detailsValidator.SetCompareControl(this.firstNameLabel, null);
		this.detailsValidator.SetCustomError(this.firstNameLabel, null);
		this.loginValidator.SetCustomError(this.firstNameLabel, null);
		this.firstNameLabel.Location = new System.Drawing.Point(5, 72);
		this.firstNameLabel.Name = StringDecoder.vo(-180806682);
		this.firstNameLabel.Size = new System.Drawing.Size(51, 13);
		this.firstNameLabel.TabIndex = 31;
		this.firstNameLabel.Text = StringDecoder.vo(-180806764);
		this.loginValidator.SetValidation(this.firstNameLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.firstNameLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.firstNameLabel, null);
		this.detailsValidator.SetValue(this.firstNameLabel, null);
		this.middleNameLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.middleNameLabel, null);
		this.detailsValidator.SetCompareControl(this.middleNameLabel, null);
		this.detailsValidator.SetCustomError(this.middleNameLabel, null);
		this.loginValidator.SetCustomError(this.middleNameLabel, null);
		this.middleNameLabel.Location = new System.Drawing.Point(5, 46);
		this.middleNameLabel.Name = StringDecoder.vo(-180806780);
		this.middleNameLabel.Size = new System.Drawing.Size(86, 13);
		this.middleNameLabel.TabIndex = 30;
		this.middleNameLabel.Text = StringDecoder.vo(-180806734);
		this.loginValidator.SetValidation(this.middleNameLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.middleNameLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.middleNameLabel, null);
		this.detailsValidator.SetValue(this.middleNameLabel, null);
		this.detailsValidator.SetCompareControl(this.salaryTextBox, null);
		this.loginValidator.SetCompareControl(this.salaryTextBox, null);
		this.loginValidator.SetCustomError(this.salaryTextBox, null);
		this.detailsValidator.SetCustomError(this.salaryTextBox, null);
		this.salaryTextBox.Location = new System.Drawing.Point(155, 276);
		this.salaryTextBox.Name = StringDecoder.vo(-180806743);
		this.salaryTextBox.Size = new System.Drawing.Size(106, 20);
		this.salaryTextBox.TabIndex = 11;
		this.salaryTextBox.Tag = StringDecoder.vo(-180806826);
		this.detailsValidator.SetValidation(this.salaryTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.salaryTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.salaryTextBox, null);
		this.loginValidator.SetValue(this.salaryTextBox, null);
		this.detailsValidator.SetCompareControl(this.dateRegisteredTextBox, null);
		this.loginValidator.SetCompareControl(this.dateRegisteredTextBox, null);
		this.loginValidator.SetCustomError(this.dateRegisteredTextBox, null);
		this.detailsValidator.SetCustomError(this.dateRegisteredTextBox, string.Empty);
		this.dateRegisteredTextBox.Location = new System.Drawing.Point(155, 173);
		this.dateRegisteredTextBox.Name = StringDecoder.vo(-180806841);
		this.dateRegisteredTextBox.Size = new System.Drawing.Size(106, 20);
		this.dateRegisteredTextBox.TabIndex = 7;
		this.dateRegisteredTextBox.Tag = StringDecoder.vo(-180806796);
		this.detailsValidator.SetValidation(this.dateRegisteredTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.dateRegisteredTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.dateRegisteredTextBox, string.Empty);
		this.loginValidator.SetValue(this.dateRegisteredTextBox, null);
		this.detailsValidator.SetCompareControl(this.contactNoTextBox, null);
		this.loginValidator.SetCompareControl(this.contactNoTextBox, null);
		this.loginValidator.SetCustomError(this.contactNoTextBox, null);
		this.detailsValidator.SetCustomError(this.contactNoTextBox, string.Empty);
		this.contactNoTextBox.Location = new System.Drawing.Point(155, 120);
		this.contactNoTextBox.Name = StringDecoder.vo(-180806813);
		this.contactNoTextBox.Size = new System.Drawing.Size(137, 20);
		this.contactNoTextBox.TabIndex = 5;
		this.contactNoTextBox.Tag = StringDecoder.vo(-180806894);
		this.detailsValidator.SetValidation(this.contactNoTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.contactNoTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.contactNoTextBox, string.Empty);
		this.loginValidator.SetValue(this.contactNoTextBox, null);
		this.detailsValidator.SetCompareControl(this.positionTextBox, null);
		this.loginValidator.SetCompareControl(this.positionTextBox, null);
		this.loginValidator.SetCustomError(this.positionTextBox, null);
		this.detailsValidator.SetCustomError(this.positionTextBox, string.Empty);
		this.positionTextBox.Location = new System.Drawing.Point(155, 328);
		this.positionTextBox.Name = StringDecoder.vo(-180806882);
		this.positionTextBox.Size = new System.Drawing.Size(205, 20);
		this.positionTextBox.TabIndex = 13;
		this.positionTextBox.Tag = StringDecoder.vo(-180806863);
		this.detailsValidator.SetValidation(this.positionTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.positionTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.positionTextBox, null);
		this.detailsValidator.SetValue(this.positionTextBox, string.Empty);
		this.detailsValidator.SetCompareControl(this.occupationTextBox, null);
		this.loginValidator.SetCompareControl(this.occupationTextBox, null);
		this.detailsValidator.SetCustomError(this.occupationTextBox, null);
		this.loginValidator.SetCustomError(this.occupationTextBox, null);
		this.occupationTextBox.Location = new System.Drawing.Point(155, 303);
		this.occupationTextBox.Name = StringDecoder.vo(-180806874);
		this.occupationTextBox.Size = new System.Drawing.Size(205, 20);
		this.occupationTextBox.TabIndex = 12;
		this.occupationTextBox.Tag = StringDecoder.vo(-180806955);
		this.loginValidator.SetValidation(this.occupationTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.occupationTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.occupationTextBox, StringDecoder.vo(-180806969));
		this.loginValidator.SetValue(this.occupationTextBox, null);
		this.detailsValidator.SetCompareControl(this.educationTextBox, null);
		this.loginValidator.SetCompareControl(this.educationTextBox, null);
		this.loginValidator.SetCustomError(this.educationTextBox, null);
		this.detailsValidator.SetCustomError(this.educationTextBox, null);
		this.educationTextBox.Location = new System.Drawing.Point(155, 250);
		this.educationTextBox.Name = StringDecoder.vo(-180807045);
		this.educationTextBox.Size = new System.Drawing.Size(137, 20);
		this.educationTextBox.TabIndex = 10;
		this.educationTextBox.Tag = StringDecoder.vo(-180807061);
		this.detailsValidator.SetValidation(this.educationTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.educationTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.educationTextBox, null);
		this.loginValidator.SetValue(this.educationTextBox, null);
		this.detailsValidator.SetCompareControl(this.witnessTextBox, null);
		this.loginValidator.SetCompareControl(this.witnessTextBox, null);
		this.loginValidator.SetCustomError(this.witnessTextBox, null);
		this.detailsValidator.SetCustomError(this.witnessTextBox, null);
		this.witnessTextBox.Location = new System.Drawing.Point(155, 224);
		this.witnessTextBox.Name = StringDecoder.vo(-180807144);
		this.witnessTextBox.Size = new System.Drawing.Size(106, 20);
		this.witnessTextBox.TabIndex = 9;
		this.witnessTextBox.Tag = StringDecoder.vo(-180807160);
		this.detailsValidator.SetValidation(this.witnessTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.witnessTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.witnessTextBox, null);
		this.loginValidator.SetValue(this.witnessTextBox, null);
		this.detailsValidator.SetCompareControl(this.remarksTextBox, null);
		this.loginValidator.SetCompareControl(this.remarksTextBox, null);
		this.loginValidator.SetCustomError(this.remarksTextBox, null);
		this.detailsValidator.SetCustomError(this.remarksTextBox, string.Empty);
		this.remarksTextBox.Location = new System.Drawing.Point(155, 198);
		this.remarksTextBox.Name = StringDecoder.vo(-180807135);
		this.remarksTextBox.Size = new System.Drawing.Size(106, 20);
		this.remarksTextBox.TabIndex = 8;
		this.remarksTextBox.Tag = StringDecoder.vo(-180806191);
		this.detailsValidator.SetValidation(this.remarksTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.remarksTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.remarksTextBox, string.Empty);
		this.loginValidator.SetValue(this.remarksTextBox, null);
		this.detailsValidator.SetCompareControl(this.voterNoTextBox, null);
		this.loginValidator.SetCompareControl(this.voterNoTextBox, null);
		this.loginValidator.SetCustomError(this.voterNoTextBox, null);
		this.detailsValidator.SetCustomError(this.voterNoTextBox, string.Empty);
		this.voterNoTextBox.Location = new System.Drawing.Point(155, 147);
		this.voterNoTextBox.Name = StringDecoder.vo(-180806197);
		this.voterNoTextBox.Size = new System.Drawing.Size(106, 20);
		this.voterNoTextBox.TabIndex = 6;
		this.voterNoTextBox.Tag = StringDecoder.vo(-180806148);
		this.detailsValidator.SetValidation(this.voterNoTextBox, chkform.FormCheck.Properties.Validator.FullName);
		this.loginValidator.SetValidation(this.voterNoTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.voterNoTextBox, string.Empty);
		this.loginValidator.SetValue(this.voterNoTextBox, null);
		this.detailsValidator.SetCompareControl(this.firstNameTextBox, null);
		this.loginValidator.SetCompareControl(this.firstNameTextBox, null);
		this.loginValidator.SetCustomError(this.firstNameTextBox, null);
		this.detailsValidator.SetCustomError(this.firstNameTextBox, string.Empty);
		this.firstNameTextBox.Location = new System.Drawing.Point(155, 69);
		this.firstNameTextBox.Name = StringDecoder.vo(-180806166);
		this.firstNameTextBox.Size = new System.Drawing.Size(180, 20);
		this.firstNameTextBox.TabIndex = 3;
		this.firstNameTextBox.Tag = StringDecoder.vo(-180806245);
		this.detailsValidator.SetValidation(this.firstNameTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.firstNameTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.firstNameTextBox, string.Empty);
		this.loginValidator.SetValue(this.firstNameTextBox, null);
		this.detailsValidator.SetCompareControl(this.middleNameTextBox, null);
		this.loginValidator.SetCompareControl(this.middleNameTextBox, null);
		this.loginValidator.SetCustomError(this.middleNameTextBox, null);
		this.detailsValidator.SetCustomError(this.middleNameTextBox, string.Empty);
		this.middleNameTextBox.Location = new System.Drawing.Point(155, 43);
		this.middleNameTextBox.Name = StringDecoder.vo(-180806263);
		this.middleNameTextBox.Size = new System.Drawing.Size(180, 20);
		this.middleNameTextBox.TabIndex = 2;
		this.middleNameTextBox.Tag = StringDecoder.vo(-180806215);
		this.detailsValidator.SetValidation(this.middleNameTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.middleNameTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.middleNameTextBox, string.Empty);
		this.loginValidator.SetValue(this.middleNameTextBox, null);
		this.detailsValidator.SetCompareControl(this.surnameTextBox, null);
		this.loginValidator.SetCompareControl(this.surnameTextBox, null);
		this.loginValidator.SetCustomError(this.surnameTextBox, null);
		this.detailsValidator.SetCustomError(this.surnameTextBox, string.Empty);
		this.surnameTextBox.Location = new System.Drawing.Point(154, 19);
		this.surnameTextBox.Name = StringDecoder.vo(-180806226);
		this.surnameTextBox.Size = new System.Drawing.Size(180, 20);
		this.surnameTextBox.TabIndex = 1;
		this.surnameTextBox.Tag = StringDecoder.vo(-180806305);
		this.detailsValidator.SetValidation(this.surnameTextBox, chkform.FormCheck.Properties.Validator.Date);
		this.loginValidator.SetValidation(this.surnameTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.surnameTextBox, string.Empty);
		this.loginValidator.SetValue(this.surnameTextBox, null);
		this.positionLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.positionLabel, null);
		this.detailsValidator.SetCompareControl(this.positionLabel, null);
		this.detailsValidator.SetCustomError(this.positionLabel, null);
		this.loginValidator.SetCustomError(this.positionLabel, null);
		this.positionLabel.Location = new System.Drawing.Point(7, 331);
		this.positionLabel.Name = StringDecoder.vo(-180806286);
		this.positionLabel.Size = new System.Drawing.Size(90, 13);
		this.positionLabel.TabIndex = 12;
		this.positionLabel.Text = StringDecoder.vo(-180806304);
		this.loginValidator.SetValidation(this.positionLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.positionLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.positionLabel, null);
		this.detailsValidator.SetValue(this.positionLabel, null);
		this.occupationLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.occupationLabel, null);
		this.detailsValidator.SetCompareControl(this.occupationLabel, null);
		this.detailsValidator.SetCustomError(this.occupationLabel, null);
		this.loginValidator.SetCustomError(this.occupationLabel, null);
		this.occupationLabel.Location = new System.Drawing.Point(6, 306);
		this.occupationLabel.Name = StringDecoder.vo(-180806377);
		this.occupationLabel.Size = new System.Drawing.Size(38, 13);
		this.occupationLabel.TabIndex = 11;
		this.occupationLabel.Text = StringDecoder.vo(-180806395);
		this.loginValidator.SetValidation(this.occupationLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.occupationLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.occupationLabel, null);
		this.detailsValidator.SetValue(this.occupationLabel, null);
		this.educationLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.educationLabel, null);
		this.detailsValidator.SetCompareControl(this.educationLabel, null);
		this.detailsValidator.SetCustomError(this.educationLabel, null);
		this.loginValidator.SetCustomError(this.educationLabel, null);
		this.educationLabel.Location = new System.Drawing.Point(6, 253);
		this.educationLabel.Name = StringDecoder.vo(-180806349);
		this.educationLabel.Size = new System.Drawing.Size(44, 13);
		this.educationLabel.TabIndex = 10;
		this.educationLabel.Text = StringDecoder.vo(-180806367);
		this.loginValidator.SetValidation(this.educationLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.educationLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.educationLabel, null);
		this.detailsValidator.SetValue(this.educationLabel, null);
		this.witnessLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.witnessLabel, null);
		this.detailsValidator.SetCompareControl(this.witnessLabel, null);
		this.detailsValidator.SetCustomError(this.witnessLabel, null);
		this.loginValidator.SetCustomError(this.witnessLabel, null);
		this.witnessLabel.Location = new System.Drawing.Point(6, 227);
		this.witnessLabel.Name = StringDecoder.vo(-180806448);
		this.witnessLabel.Size = new System.Drawing.Size(53, 13);
		this.witnessLabel.TabIndex = 8;
		this.witnessLabel.Text = StringDecoder.vo(-180806434);
		this.loginValidator.SetValidation(this.witnessLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.witnessLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.witnessLabel, null);
		this.detailsValidator.SetValue(this.witnessLabel, null);
		this.remarksLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.remarksLabel, null);
		this.detailsValidator.SetCompareControl(this.remarksLabel, null);
		this.detailsValidator.SetCustomError(this.remarksLabel, null);
		this.loginValidator.SetCustomError(this.remarksLabel, null);
		this.remarksLabel.Location = new System.Drawing.Point(5, 201);
		this.remarksLabel.Name = StringDecoder.vo(-180806450);
		this.remarksLabel.Size = new System.Drawing.Size(53, 13);
		this.remarksLabel.TabIndex = 6;
		this.remarksLabel.Text = StringDecoder.vo(-180806405);
		this.loginValidator.SetValidation(this.remarksLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.remarksLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.remarksLabel, null);
		this.detailsValidator.SetValue(this.remarksLabel, null);
		this.salaryLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.salaryLabel, null);
		this.detailsValidator.SetCompareControl(this.salaryLabel, null);
		this.detailsValidator.SetCustomError(this.salaryLabel, null);
		this.loginValidator.SetCustomError(this.salaryLabel, null);
		this.salaryLabel.Location = new System.Drawing.Point(8, 279);
		this.salaryLabel.Name = StringDecoder.vo(-180806421);
		this.salaryLabel.Size = new System.Drawing.Size(30, 13);
		this.salaryLabel.TabIndex = 5;
		this.salaryLabel.Text = StringDecoder.vo(-180806504);
		this.loginValidator.SetValidation(this.salaryLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.salaryLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.salaryLabel, null);
		this.detailsValidator.SetValue(this.salaryLabel, null);
		this.dateRegisteredLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.dateRegisteredLabel, null);
		this.detailsValidator.SetCompareControl(this.dateRegisteredLabel, null);
		this.detailsValidator.SetCustomError(this.dateRegisteredLabel, null);
		this.loginValidator.SetCustomError(this.dateRegisteredLabel, null);
		this.dateRegisteredLabel.Location = new System.Drawing.Point(7, 176);
		this.dateRegisteredLabel.Name = StringDecoder.vo(-180806524);
		this.dateRegisteredLabel.Size = new System.Drawing.Size(63, 13);
		this.dateRegisteredLabel.TabIndex = 4;
		this.dateRegisteredLabel.Text = StringDecoder.vo(-180806479);
		this.loginValidator.SetValidation(this.dateRegisteredLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.dateRegisteredLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.dateRegisteredLabel, null);
		this.detailsValidator.SetValue(this.dateRegisteredLabel, null);
		this.voterNoLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.voterNoLabel, null);
		this.detailsValidator.SetCompareControl(this.voterNoLabel, null);
		this.detailsValidator.SetCustomError(this.voterNoLabel, null);
		this.loginValidator.SetCustomError(this.voterNoLabel, null);
		this.voterNoLabel.Location = new System.Drawing.Point(6, 150);
		this.voterNoLabel.Name = StringDecoder.vo(-180806494);
		this.voterNoLabel.Size = new System.Drawing.Size(46, 13);
		this.voterNoLabel.TabIndex = 3;
		this.voterNoLabel.Text = StringDecoder.vo(-180806148);
		this.loginValidator.SetValidation(this.voterNoLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.voterNoLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.voterNoLabel, null);
		this.detailsValidator.SetValue(this.voterNoLabel, null);
		this.contactNoLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.contactNoLabel, null);
		this.detailsValidator.SetCompareControl(this.contactNoLabel, null);
		this.detailsValidator.SetCustomError(this.contactNoLabel, null);
		this.loginValidator.SetCustomError(this.contactNoLabel, null);
		this.contactNoLabel.Location = new System.Drawing.Point(5, 123);
		this.contactNoLabel.Name = StringDecoder.vo(-180806481);
		this.contactNoLabel.Size = new System.Drawing.Size(38, 13);
		this.contactNoLabel.TabIndex = 2;
		this.contactNoLabel.Text = StringDecoder.vo(-180806564);
		this.loginValidator.SetValidation(this.contactNoLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.contactNoLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.contactNoLabel, null);
		this.detailsValidator.SetValue(this.contactNoLabel, null);
		this.surnameLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.surnameLabel, null);
		this.detailsValidator.SetCompareControl(this.surnameLabel, null);
		this.detailsValidator.SetCustomError(this.surnameLabel, null);
		this.loginValidator.SetCustomError(this.surnameLabel, null);
		this.surnameLabel.Location = new System.Drawing.Point(5, 22);
		this.surnameLabel.Name = StringDecoder.vo(-180806582);
		this.surnameLabel.Size = new System.Drawing.Size(88, 13);
		this.surnameLabel.TabIndex = 1;
		this.surnameLabel.Text = StringDecoder.vo(-180806537);
		this.loginValidator.SetValidation(this.surnameLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.surnameLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.surnameLabel, null);
		this.detailsValidator.SetValue(this.surnameLabel, null);
		this.loginValidator.SetCompareControl(this.loginGroupBox, null);
		this.detailsValidator.SetCompareControl(this.loginGroupBox, null);
		this.loginGroupBox.Controls.Add(this.confirmPasswordTextBox);
		this.loginGroupBox.Controls.Add(this.confirmPasswordLabel);
		this.loginGroupBox.Controls.Add(this.passwordTextBox);
		this.loginGroupBox.Controls.Add(this.userIdTextBox);
		this.loginGroupBox.Controls.Add(this.passwordLabel);
		this.loginGroupBox.Controls.Add(this.userIdLabel);
		this.detailsValidator.SetCustomError(this.loginGroupBox, null);
		this.loginValidator.SetCustomError(this.loginGroupBox, null);
		this.loginGroupBox.Font = new System.Drawing.Font(StringDecoder.vo(-180806548), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.loginGroupBox.Location = new System.Drawing.Point(2, 416);
		this.loginGroupBox.Name = StringDecoder.vo(-180806630);
		this.loginGroupBox.Size = new System.Drawing.Size(396, 103);
		this.loginGroupBox.TabIndex = 8;
		this.loginGroupBox.TabStop = false;
		this.loginGroupBox.Text = StringDecoder.vo(-180806647);
		this.loginValidator.SetValidation(this.loginGroupBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.loginGroupBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.loginGroupBox, null);
		this.loginValidator.SetValue(this.loginGroupBox, null);
		this.detailsValidator.SetCompareControl(this.confirmPasswordTextBox, this.passwordTextBox);
		this.loginValidator.SetCompareControl(this.confirmPasswordTextBox, null);
		this.loginValidator.SetCustomError(this.confirmPasswordTextBox, null);
		this.detailsValidator.SetCustomError(this.confirmPasswordTextBox, string.Empty);
		this.confirmPasswordTextBox.Location = new System.Drawing.Point(154, 74);
		this.confirmPasswordTextBox.Name = StringDecoder.vo(-180806594);
		this.confirmPasswordTextBox.PasswordChar = '*';
		this.confirmPasswordTextBox.Size = new System.Drawing.Size(120, 21);
		this.confirmPasswordTextBox.TabIndex = 17;
		this.confirmPasswordTextBox.Tag = string.Empty;
		this.detailsValidator.SetValidation(this.confirmPasswordTextBox, chkform.FormCheck.Properties.Validator.DifferentTextBox);
		this.loginValidator.SetValidation(this.confirmPasswordTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.confirmPasswordTextBox, string.Empty);
		this.loginValidator.SetValue(this.confirmPasswordTextBox, null);
		this.confirmPasswordLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.confirmPasswordLabel, null);
		this.detailsValidator.SetCompareControl(this.confirmPasswordLabel, null);
		this.loginValidator.SetCustomError(this.confirmPasswordLabel, null);
		this.detailsValidator.SetCustomError(this.confirmPasswordLabel, null);
		this.confirmPasswordLabel.Location = new System.Drawing.Point(6, 77);
		this.confirmPasswordLabel.Name = StringDecoder.vo(-180813173);
		this.confirmPasswordLabel.Size = new System.Drawing.Size(120, 13);
		this.confirmPasswordLabel.TabIndex = 4;
		this.confirmPasswordLabel.Text = StringDecoder.vo(-180806612);
		this.detailsValidator.SetValidation(this.confirmPasswordLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.confirmPasswordLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.confirmPasswordLabel, null);
		this.detailsValidator.SetValue(this.confirmPasswordLabel, null);
		this.detailsValidator.SetCompareControl(this.passwordTextBox, null);
		this.loginValidator.SetCompareControl(this.passwordTextBox, null);
		this.loginValidator.SetCustomError(this.passwordTextBox, string.Empty);
		this.detailsValidator.SetCustomError(this.passwordTextBox, string.Empty);
		this.passwordTextBox.Location = new System.Drawing.Point(154, 44);
		this.passwordTextBox.Name = StringDecoder.vo(-180805691);
		this.passwordTextBox.PasswordChar = '*';
		this.passwordTextBox.Size = new System.Drawing.Size(120, 21);
		this.passwordTextBox.TabIndex = 16;
		this.passwordTextBox.Tag = StringDecoder.vo(-180805646);
		this.detailsValidator.SetValidation(this.passwordTextBox, chkform.FormCheck.Properties.Validator.EqualTo);
		this.loginValidator.SetValidation(this.passwordTextBox, chkform.FormCheck.Properties.Validator.EqualTo);
		this.detailsValidator.SetValue(this.passwordTextBox, StringDecoder.vo(-180805663));
		this.loginValidator.SetValue(this.passwordTextBox, StringDecoder.vo(-180805663));
		this.detailsValidator.SetCompareControl(this.userIdTextBox, null);
		this.loginValidator.SetCompareControl(this.userIdTextBox, null);
		this.loginValidator.SetCustomError(this.userIdTextBox, null);
		this.detailsValidator.SetCustomError(this.userIdTextBox, string.Empty);
		this.userIdTextBox.Location = new System.Drawing.Point(154, 16);
		this.userIdTextBox.Name = StringDecoder.vo(-180805655);
		this.userIdTextBox.ReadOnly = true;
		this.userIdTextBox.Size = new System.Drawing.Size(180, 21);
		this.userIdTextBox.TabIndex = 15;
		this.userIdTextBox.Tag = StringDecoder.vo(-180805734);
		this.detailsValidator.SetValidation(this.userIdTextBox, chkform.FormCheck.Properties.Validator.EqualTo);
		this.loginValidator.SetValidation(this.userIdTextBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.userIdTextBox, string.Empty);
		this.loginValidator.SetValue(this.userIdTextBox, null);
		this.passwordLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.passwordLabel, null);
		this.detailsValidator.SetCompareControl(this.passwordLabel, null);
		this.detailsValidator.SetCustomError(this.passwordLabel, null);
		this.loginValidator.SetCustomError(this.passwordLabel, null);
		this.passwordLabel.Location = new System.Drawing.Point(7, 51);
		this.passwordLabel.Name = StringDecoder.vo(-180813206);
		this.passwordLabel.Size = new System.Drawing.Size(70, 13);
		this.passwordLabel.TabIndex = 1;
		this.passwordLabel.Text = StringDecoder.vo(-180805751);
		this.loginValidator.SetValidation(this.passwordLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.passwordLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.passwordLabel, null);
		this.detailsValidator.SetValue(this.passwordLabel, null);
		this.userIdLabel.AutoSize = true;
		this.loginValidator.SetCompareControl(this.userIdLabel, null);
		this.detailsValidator.SetCompareControl(this.userIdLabel, null);
		this.loginValidator.SetCustomError(this.userIdLabel, null);
		this.detailsValidator.SetCustomError(this.userIdLabel, null);
		this.userIdLabel.Location = new System.Drawing.Point(7, 21);
		this.userIdLabel.Name = StringDecoder.vo(-180805702);
		this.userIdLabel.Size = new System.Drawing.Size(79, 13);
		this.userIdLabel.TabIndex = 0;
		this.userIdLabel.Text = StringDecoder.vo(-180805720);
		this.detailsValidator.SetValidation(this.userIdLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.userIdLabel, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.userIdLabel, null);
		this.detailsValidator.SetValue(this.userIdLabel, null);
		this.loginValidator.SetCompareControl(this.buttonsGroupBox, null);
		this.detailsValidator.SetCompareControl(this.buttonsGroupBox, null);
		this.buttonsGroupBox.Controls.Add(this.waitButton);
		this.buttonsGroupBox.Controls.Add(this.cancelButton);
		this.buttonsGroupBox.Controls.Add(this.registerButton);
		this.detailsValidator.SetCustomError(this.buttonsGroupBox, null);
		this.loginValidator.SetCustomError(this.buttonsGroupBox, null);
		this.buttonsGroupBox.Location = new System.Drawing.Point(2, 519);
		this.buttonsGroupBox.Name = StringDecoder.vo(-180805798);
		this.buttonsGroupBox.Size = new System.Drawing.Size(396, 38);
		this.buttonsGroupBox.TabIndex = 10;
		this.buttonsGroupBox.TabStop = false;
		this.loginValidator.SetValidation(this.buttonsGroupBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.buttonsGroupBox, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.buttonsGroupBox, null);
		this.loginValidator.SetValue(this.buttonsGroupBox, null);
		this.loginValidator.SetCompareControl(this.waitButton, null);
		this.detailsValidator.SetCompareControl(this.waitButton, null);
		this.detailsValidator.SetCustomError(this.waitButton, null);
		this.loginValidator.SetCustomError(this.waitButton, null);
		this.waitButton.Image = ResourceLoader.WaitImage();
		this.waitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.waitButton.Location = new System.Drawing.Point(148, 9);
		this.waitButton.Name = StringDecoder.vo(-180805817);
		this.waitButton.Size = new System.Drawing.Size(75, 25);
		this.waitButton.TabIndex = 20;
		this.waitButton.Tag = string.Empty;
		this.waitButton.Text = StringDecoder.vo(-180805771);
		this.waitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		this.waitButton.UseVisualStyleBackColor = true;
		this.loginValidator.SetValidation(this.waitButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.waitButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValue(this.waitButton, null);
		this.detailsValidator.SetValue(this.waitButton, null);
		this.detailsValidator.SetCompareControl(this.cancelButton, null);
		this.loginValidator.SetCompareControl(this.cancelButton, null);
		this.loginValidator.SetCustomError(this.cancelButton, null);
		this.detailsValidator.SetCustomError(this.cancelButton, null);
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(316, 9);
		this.cancelButton.Name = StringDecoder.vo(-180805792);
		this.cancelButton.Size = new System.Drawing.Size(75, 25);
		this.cancelButton.TabIndex = 19;
		this.cancelButton.Tag = StringDecoder.vo(-180805872);
		this.cancelButton.Text = StringDecoder.vo(-180805884);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.detailsValidator.SetValidation(this.cancelButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.loginValidator.SetValidation(this.cancelButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.cancelButton, null);
		this.loginValidator.SetValue(this.cancelButton, null);
		this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
		this.loginValidator.SetCompareControl(this.registerButton, null);
		this.detailsValidator.SetCompareControl(this.registerButton, null);
		this.detailsValidator.SetCustomError(this.registerButton, null);
		this.loginValidator.SetCustomError(this.registerButton, null);
		this.registerButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.registerButton.Location = new System.Drawing.Point(235, 9);
		this.registerButton.Name = StringDecoder.vo(-180805838);
		this.registerButton.Size = new System.Drawing.Size(75, 25);
		this.registerButton.TabIndex = 18;
		this.registerButton.Tag = StringDecoder.vo(-180805826);
		this.registerButton.Text = StringDecoder.vo(-180805842);
		this.registerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		this.registerButton.UseVisualStyleBackColor = true;
		this.loginValidator.SetValidation(this.registerButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.registerButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.registerButton, null);
		this.loginValidator.SetValue(this.registerButton, null);
		this.registerButton.Click += new System.EventHandler(this.OnRegisterClick);
		this.detailsValidator.AnimateBackground = true;
		this.detailsValidator.BackgroundColorBlinkRate = 250;
		this.detailsValidator.ErrorBgColor = System.Drawing.Color.FromArgb(255, 192, 192);
		this.detailsValidator.ErrorProviderBlinkRate = 250;
		this.detailsValidator.ErrorProviderIconAlignment = System.Windows.Forms.ErrorIconAlignment.TopLeft;
		this.detailsValidator.IsBaloon = false;
		this.detailsValidator.MessageBoxErrorText = StringDecoder.vo(-180805928);
		this.detailsValidator.MessageBoxTitle = StringDecoder.vo(-180805914);
		this.detailsValidator.PromptAfterEveryError = false;
		this.detailsValidator.ShowErrorBgColor = true;
		this.detailsValidator.ShowErrorProvider = false;
		this.detailsValidator.ShowMessageBox = true;
		this.detailsValidator.ShowToolTip = true;
		this.detailsValidator.ToolTipAutoPopDelay = 5000;
		this.detailsValidator.ToolTipColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.detailsValidator.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
		this.detailsValidator.ToolTipInitialDelay = 250;
		this.detailsRadioButton.AutoSize = true;
		this.detailsRadioButton.BackColor = System.Drawing.Color.Transparent;
		this.detailsRadioButton.Checked = true;
		this.loginValidator.SetCompareControl(this.detailsRadioButton, null);
		this.detailsValidator.SetCompareControl(this.detailsRadioButton, null);
		this.loginValidator.SetCustomError(this.detailsRadioButton, null);
		this.detailsValidator.SetCustomError(this.detailsRadioButton, null);
		this.detailsRadioButton.Location = new System.Drawing.Point(229, 8);
		this.detailsRadioButton.Name = StringDecoder.vo(-180805998);
		this.detailsRadioButton.Size = new System.Drawing.Size(72, 17);
		this.detailsRadioButton.TabIndex = 0;
		this.detailsRadioButton.TabStop = true;
		this.detailsRadioButton.Text = StringDecoder.vo(-180805985);
		this.detailsRadioButton.UseVisualStyleBackColor = false;
		this.loginValidator.SetValidation(this.detailsRadioButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.detailsRadioButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.detailsRadioButton, null);
		this.loginValidator.SetValue(this.detailsRadioButton, null);
		this.detailsRadioButton.CheckedChanged += new System.EventHandler(this.OnDetailsChecked);
		this.loginRadioButton.AutoSize = true;
		this.loginRadioButton.BackColor = System.Drawing.Color.Transparent;
		this.loginValidator.SetCompareControl(this.loginRadioButton, null);
		this.detailsValidator.SetCompareControl(this.loginRadioButton, null);
		this.loginValidator.SetCustomError(this.loginRadioButton, null);
		this.detailsValidator.SetCustomError(this.loginRadioButton, null);
		this.loginRadioButton.Location = new System.Drawing.Point(312, 7);
		this.loginRadioButton.Name = StringDecoder.vo(-180806002);
		this.loginRadioButton.Size = new System.Drawing.Size(86, 17);
		this.loginRadioButton.TabIndex = 1;
		this.loginRadioButton.Text = StringDecoder.vo(-180805957);
		this.loginRadioButton.UseVisualStyleBackColor = false;
		this.loginValidator.SetValidation(this.loginRadioButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this.loginRadioButton, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this.loginRadioButton, null);
		this.loginValidator.SetValue(this.loginRadioButton, null);
		this.loginRadioButton.CheckedChanged += new System.EventHandler(this.OnLoginChecked);
		this.imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringDecoder.vo(-180805969));
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList.Images.SetKeyName(0, StringDecoder.vo(-180806071));
		this.loginValidator.AnimateBackground = true;
		this.loginValidator.BackgroundColorBlinkRate = 250;
		this.loginValidator.ErrorBgColor = System.Drawing.Color.FromArgb(255, 192, 192);
		this.loginValidator.ErrorProviderBlinkRate = 250;
		this.loginValidator.ErrorProviderIconAlignment = System.Windows.Forms.ErrorIconAlignment.TopLeft;
		this.loginValidator.IsBaloon = false;
		this.loginValidator.MessageBoxErrorText = StringDecoder.vo(-180805928);
		this.loginValidator.MessageBoxTitle = StringDecoder.vo(-180805914);
		this.loginValidator.PromptAfterEveryError = false;
		this.loginValidator.ShowErrorBgColor = true;
		this.loginValidator.ShowErrorProvider = false;
		this.loginValidator.ShowMessageBox = true;
		this.loginValidator.ShowToolTip = true;
		this.loginValidator.ToolTipAutoPopDelay = 5000;
		this.loginValidator.ToolTipColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.loginValidator.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
		this.loginValidator.ToolTipInitialDelay = 250;
		base.AcceptButton = this.registerButton;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.cancelButton;
		base.ClientSize = new System.Drawing.Size(401, 561);
		this.detailsValidator.SetCompareControl(this, null);
		this.loginValidator.SetCompareControl(this, null);
		base.Controls.Add(this.loginRadioButton);
		base.Controls.Add(this.detailsRadioButton);
		base.Controls.Add(this.buttonsGroupBox);
		base.Controls.Add(this.loginGroupBox);
		base.Controls.Add(this.detailsGroupBox);
		base.Controls.Add(this.codeLabel);
		this.detailsValidator.SetCustomError(this, null);
		this.loginValidator.SetCustomError(this, null);
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringDecoder.vo(-180810651));
		base.Name = StringDecoder.vo(-180806019);
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = StringDecoder.vo(-180806037);
		this.loginValidator.SetValidation(this, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValidation(this, chkform.FormCheck.Properties.Validator.Nothing);
		this.detailsValidator.SetValue(this, null);
		this.loginValidator.SetValue(this, null);
		base.Load += new System.EventHandler(this.OnFormLoad);
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		this.detailsGroupBox.ResumeLayout(false);
		this.detailsGroupBox.PerformLayout();
		this.loginGroupBox.ResumeLayout(false);
		this.loginGroupBox.PerformLayout();
		this.buttonsGroupBox.ResumeLayout(false);
		this.detailsValidator.EndInit();
		this.loginValidator.EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
