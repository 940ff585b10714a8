using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Both classes share one registry subkey and the static AppState, so the assembly turns off
/// parallel test runs to keep them from interfering.
/// </summary>
public class LicenceCheckTests
{
    [Fact]
    public void NothingStoredFails()
    {
        // Passing false means no exception when the subkey is already absent, so the test always
        // starts with nothing stored.
        Registration.xf().DeleteSubKeyTree(Registration.jk(), false);
        Assert.False(Registration.Check());
        Assert.False(AppState2.ProcessOnSchedule || AppState2.ProcessOnStartup);
    }

    [Fact]
    public void UnreadableSubkeyFails()
    {
        using (RegistryKey key = Registration.xf().CreateSubKey(Registration.jk()))
        {
            key.SetValue("licence", "not a licence");
        }
        try
        {
            Assert.False(Registration.Check());
            Assert.False(AppState2.ProcessOnSchedule || AppState2.ProcessOnStartup);
        }
        finally
        {
            // The subkey is deleted even when an assertion fails, so the bad value never leaks
            // into later tests.
            Registration.xf().DeleteSubKeyTree(Registration.jk(), false);
        }
    }
}

public class WindowTests
{
    [Fact]
    public void MainFormShowsMachineCodeAndClosesOkOnlyWhenRegistered()
    {
        string code = Registration.MachineCode();
        Assert.Equal(code.ToUpper(), code);
        using (MainForm unregistered = new MainForm())
        {
            Assert.Contains(unregistered.Controls.Cast<Control>(), c => c.Text.Contains(code));
            unregistered.Show();
            unregistered.Close();
            Assert.Equal(DialogResult.Cancel, unregistered.DialogResult);
        }
        using (MainForm registered = new MainForm())
        {
            registered.Show();
            // Registered is set after Show but before Close, so closing must read the flag at that
            // moment to pick OK over Cancel.
            registered.Registered = true;
            registered.Close();
            Assert.Equal(DialogResult.OK, registered.DialogResult);
        }
    }

    [Fact]
    public void MainForm2StaysHiddenWhenSetInvisible()
    {
        AppState.Initialize();
        AppState.SetVisible(false);
        using (MainForm2 form = new MainForm2())
        {
            form.Show();
            Assert.False(form.Visible);
            Assert.False(form.ShowInTaskbar);
        }
        // Resets the shared visibility so later tests don't inherit a hidden window.
        AppState.Initialize();
    }
}

public class ConfigReaderTests
{
    [Fact]
    public void SettingsRules()
    {
        Assert.Equal(string.Empty, ConfigReader.ToStringOrEmpty(null));
        Assert.Equal("C:\\in", ConfigReader.ToStringOrEmpty("C:\\in"));
        Assert.True(ConfigReader.IsTrue("True"));
        Assert.True(ConfigReader.IsTrue("1"));
        Assert.False(ConfigReader.IsTrue("false"));
        Assert.False(ConfigReader.IsTrue("yes"));
        Assert.False(ConfigReader.IsTrue(null));
        Assert.Equal(42, ConfigReader.ToInt("42"));
        Assert.Equal(1, ConfigReader.ToInt("true"));
        Assert.Equal(0, ConfigReader.ToInt("abc"));
        Assert.Equal(1.00m, ConfigReader.ToDecimal("true"));
        Assert.Equal(7m, ConfigReader.ToDecimal("7"));
        Assert.Equal(0m, ConfigReader.ToDecimal("abc"));
        // An unparsable date falls back to the current time, so a one-minute window is allowed.
        Assert.True((System.DateTime.Now - ConfigReader.ToDateTime("not a date")).TotalMinutes < 1);
        Assert.Equal("20261213", ConfigReader.ReverseDateParts("20261213"));
    }

    [Fact]
    public void RijndaelRoundTrip()
    {
        string cipher = ConfigReader.EncryptRijndael("licence text", "salt1234", "password");
        Assert.NotEqual("licence text", cipher);
        Assert.Equal("licence text", ConfigReader.DecryptRijndael(cipher, "salt1234", "password"));
        // A wrong password must return some other text rather than throw, or this assertion never
        // runs.
        Assert.NotEqual("licence text", ConfigReader.DecryptRijndael(cipher, "salt1234", "other"));
    }
}
