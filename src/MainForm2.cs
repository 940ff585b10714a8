using System.Drawing;
using System.Windows.Forms;

// The main window: shows the title and the registered code. When AppState was set invisible it
// stays hidden and out of the taskbar.
public sealed class MainForm2 : Form
{
    public MainForm2()
    {
        Label titleLabel = new Label();
        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
        titleLabel.Location = new Point(12, 12);
        titleLabel.Text = AppState2.Title();
        Label codeLabel = new Label();
        codeLabel.AutoSize = true;
        codeLabel.Location = new Point(12, 45);
        codeLabel.Text = "Registered code: " + AppState2.re;
        this.Controls.Add(titleLabel);
        this.Controls.Add(codeLabel);
        this.ClientSize = new Size(360, 80);
        this.ShowInTaskbar = AppState.Visible;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = AppState2.Title();
    }

    protected override void SetVisibleCore(bool value)
    {
        base.SetVisibleCore(value && AppState.Visible);
    }
}
