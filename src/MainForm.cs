using System;
using System.Drawing;
using System.Windows.Forms;

// The unregistered-start window: shows this machine's code and opens the registration dialog.
public sealed class MainForm : Form
{
    // Set by RegistrationForm before it closes this form after a successful registration.
    public bool Registered;

    /// <summary>
    /// Read once per form, so the label and the registration dialog show the same code.
    /// </summary>
    private readonly string code = Registration.MachineCode();

    public MainForm()
    {
        Label codeLabel = new Label();
        codeLabel.AutoSize = true;
        codeLabel.Location = new Point(12, 15);
        codeLabel.Text = "Machine code: " + this.code;
        Button registerButton = new Button();
        registerButton.Location = new Point(12, 45);
        registerButton.Size = new Size(90, 25);
        registerButton.Text = "Register";
        registerButton.Click += new EventHandler(this.OnRegisterClick);
        Button closeButton = new Button();
        closeButton.Location = new Point(110, 45);
        closeButton.Size = new Size(90, 25);
        closeButton.Text = "Close";
        closeButton.Click += new EventHandler(this.OnCloseClick);
        this.Controls.Add(codeLabel);
        this.Controls.Add(registerButton);
        this.Controls.Add(closeButton);
        this.ClientSize = new Size(320, 85);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = AppState2.Title();
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
    }

    private void OnRegisterClick(object sender, EventArgs e)
    {
        bool bNew;
        // A missing program subkey tells RegistrationForm this is a first registration; the key is
        // only probed, then closed.
        using (Microsoft.Win32.RegistryKey key = Registration.xf().OpenSubKey(Registration.jk()))
        {
            bNew = key == null;
        }
        RegistrationForm registrationForm = new RegistrationForm(this.code, bNew);
        registrationForm.Owner = this;
        // The dialog makes this form visible again when it closes.
        this.Hide();
        registrationForm.ShowDialog();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // A caller using ShowDialog learns from OK whether registration succeeded; a close from
        // the button and one from the window frame both pass through here.
        this.DialogResult = this.Registered ? DialogResult.OK : DialogResult.Cancel;
    }
}
