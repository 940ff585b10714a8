using System;
using System.Configuration;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

public static class AppState2
{
    public static string LaunchArgument = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["LaunchArgument"]);

    public static string LaunchSecret = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["LaunchSecret"]);

    // Both stay false until a licence is found or a registration succeeds.
    public static bool ProcessOnStartup;

    public static bool ProcessOnSchedule;

    // The registration server's part of the registration URL.
    public static string RegistrationServer = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["RegistrationServer"]);

    // The registered code and the licence text.
    public static string re = string.Empty;

    public static string rg = string.Empty;

    // Lower-case hex of the SHA-256 of the user id: URL-safe as it stands.
    public static string rj(string userId)
    {
        using (SHA256 sha = SHA256.Create())
        {
            return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(userId))).Replace("-", string.Empty).ToLower();
        }
    }

    // The title of the program's message boxes.
    public static string Title()
    {
        return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(AppState2).Assembly, typeof(AssemblyProductAttribute))).Product;
    }
}
