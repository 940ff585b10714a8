using System;
using Microsoft.Win32;

public static class Registration
{
    // HKEY_CURRENT_USER\Software, writable.
    public static RegistryKey xf()
    {
        return Registry.CurrentUser.CreateSubKey("Software");
    }

    // The program's own subkey under xf().
    public static string jk()
    {
        return "XmlSigner";
    }

    // A new session id for each registration dialog, derived from the code.
    public static string NewSessionId(string code)
    {
        return AppState2.rj(code + Guid.NewGuid().ToString("N"));
    }

    // This machine's code, which the licence is bound to.
    public static string MachineCode()
    {
        return AppState2.rj(Environment.MachineName).Substring(0, 16).ToUpper();
    }

    // True only when the subkey holds the licence and the code that RegistrationForm stores, and
    // the code is this machine's; a missing or unreadable licence gives false.
    public static bool Check()
    {
        try
        {
            using (RegistryKey key = Registration.xf().OpenSubKey(Registration.jk()))
            {
                if (key == null)
                {
                    return false;
                }
                string licence = ConfigReader.Decrypt(ConfigReader.ToStringOrEmpty(key.GetValue(StringDecoder.vo(-180807543))));
                string code = ConfigReader.Decrypt(ConfigReader.ToStringOrEmpty(key.GetValue(StringDecoder.vo(-180807498))));
                if (licence == string.Empty || code != Registration.MachineCode())
                {
                    return false;
                }
                AppState2.re = code;
                AppState2.rg = licence;
                AppState2.ProcessOnSchedule = true;
                AppState2.ProcessOnStartup = false;
                return true;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
}
