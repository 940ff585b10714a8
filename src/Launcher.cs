/*
 * Starts the desktop application. It first shifts a set of numbered executables in the startup
 * folder down one slot, launches a companion executable, and shows a registration form when a
 * check fails. When either AppState2 flag is set and the first command-line argument begins with
 * "sensysimzala", it runs a windowless batch pass. That pass reads folder and certificate settings
 * from the app config, hands them to SigningJob, and then clears XML inputs that already have a
 * result. Otherwise it opens MainForm2.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Security;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

internal static class Launcher
{

    [System.STAThread()]

    private static void Main()
    {
        try
        {
            RadTypeResolver.Instance.ResolveTypesInCurrentAssembly = true;
            Application.EnableVisualStyles();
            // WinForms requires this call before the first window is created; calling it later
            // throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Promotion is 7 to 6 and old 6 to 5. The file numbered 7 is deleted only after
                // its copy to 6 has succeeded.
                if (File.Exists(Application.StartupPath + "\\EvnolixDDtor7.exe"))
                {
                    try
                    {
                        if (File.Exists(Application.StartupPath + "\\EvnolixDDtor6.exe"))
                        {
                            File.Copy(Application.StartupPath + "\\EvnolixDDtor6.exe", Application.StartupPath + "\\EvnolixDDtor5.exe", true);
                        }
                        File.Copy(Application.StartupPath + "\\EvnolixDDtor7.exe", Application.StartupPath + "\\EvnolixDDtor6.exe", true);
                        File.Delete(Application.StartupPath + "\\EvnolixDDtor7.exe");
                    }
                    catch
                    {
                        // If any step above failed, 6 may be missing or partly written, so it is
                        // restored from 5. If this copy also fails, the folder is left as it is
                        // and startup goes on.
                        try
                        {
                            File.Copy(Application.StartupPath + "\\EvnolixDDtor5.exe", Application.StartupPath + "\\EvnolixDDtor6.exe", true);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

            // A missing or unstartable companion executable is ignored so that startup continues.
            try
            {
                ProcessStartInfo SignerInfo = new ProcessStartInfo();
                SignerInfo.FileName = Application.StartupPath + "\\EvnolixDDtor11.exe";
                // The argument is three parts joined by "/": a constant, AppState2.LaunchArgument,
                // and a second constant followed directly by LaunchSecret with no separator.
                SignerInfo.Arguments = "A4302020" + "/" + AppState2.LaunchArgument + "/" + "Adimo" + AppState2.LaunchSecret;
                System.Diagnostics.Process.Start(SignerInfo);
            }
            catch
            {
            }

            // The form is modal, so startup waits until it closes. Execution then continues
            // whatever the result was.
            if (!Registration.Check())
            {
                MainForm UnregisteredForm = new MainForm();
                UnregisteredForm.ShowDialog();
            }

            // With neither flag set, Main returns here and no main window opens.
            if (AppState2.ProcessOnStartup || AppState2.ProcessOnSchedule)
            {
                AppState.Initialize();
                string[] Args = System.Environment.GetCommandLineArgs();

                bool AsenkronKomut = false;
                // Args[0] is the program path. Any extra argument hides the state window, even one
                // that is not the batch command.
                if (Args.Length > 1)
                {
                    AppState.SetVisible(false);
                    string FirstArg = Args[1].Trim();
                    // The match ignores case and checks only the start, so "SENSYSIMZALA" and
                    // "sensysimzala2" both trigger the batch pass.
                    if (FirstArg.ToLowerInvariant().StartsWith("sensysimzala"))
                    {
                        // This is set before the work starts, so MainForm2 stays closed even if
                        // signing throws.
                        AsenkronKomut = true;
                        try
                        {
                            string ImzalanacakDurum = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["ImzalanacakDurum"]);
                            string folderPath = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["ImzalanacakKlasor"]);
                            string OutputPath = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["ImzalananKlasor"]);
                            bool IDKartIleImzala = ConfigReader.IsTrue(ConfigurationManager.AppSettings["IDKartIleImzala"]);
                            string CertifThumb = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["CertifThumb"]);
                            string CertifOU = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["CertifOU"]);
                            bool UsbTokenIleImzala = ConfigReader.IsTrue(ConfigurationManager.AppSettings["UsbTokenIleImzala"]);
                            string PinInput = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["PinInput"]);
                            string KamuLDAP = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["KamuLDAP"]);
                            string KamuOCSP = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["KamuOCSP"]);
                            string HataliKlasoru = ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["HataliKlasoru"]);

                            // Only these two folders are checked. The output folder and the error
                            // folder are used unchecked.
                            if (Directory.Exists(ImzalanacakDurum) && Directory.Exists(folderPath))
                            {
                                if (IDKartIleImzala == true)
                                {
                                    SigningProfile idc = new SigningProfile();

                                    X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                                    store.Open(OpenFlags.ReadOnly);
                                    X509Certificate2Collection col;
                                    // A non-empty CertifOU is matched as a serial number;
                                    // otherwise CertifThumb is matched against subject names.
                                    // Because validOnly is false, expired or untrusted
                                    // certificates are also returned.
                                    if (CertifOU != string.Empty)
                                    {
                                        col = store.Certificates.Find(X509FindType.FindBySerialNumber, CertifOU, false);
                                    }
                                    else
                                    {
                                        col = store.Certificates.Find(X509FindType.FindBySubjectName, CertifThumb, false);
                                    }
                                    store.Close();

                                    if (col.Count > 0)
                                    {
                                        // Only the first match is used, and the chain holds just
                                        // that one certificate converted to BouncyCastle form.
                                        X509Certificate2 cert = col[0];
                                        X509CertificateParser cp = new X509CertificateParser();
                                        X509Certificate[] chain = new X509Certificate[] { cp.ReadCertificate(cert.RawData) };
                                        idc.Certificate = cert;
                                        idc.Load(chain);
                                        idc.Load(KamuLDAP);
                                    }

                                    // When no certificate matched, idc reaches the job without
                                    // Load having been called.
                                    SigningJob sdc = new SigningJob(ImzalanacakDurum, OutputPath, idc);
                                    sdc.SignFiles(idc, ImzalanacakDurum, OutputPath, folderPath, true, KamuLDAP, KamuOCSP, HataliKlasoru);
                                }
                                else if (UsbTokenIleImzala == true)
                                {
                                    SigningProfile tr = new SigningProfile(PinInput);
                                    SigningJob sdc = new SigningJob(ImzalanacakDurum, OutputPath, tr);
                                    sdc.SignFiles(tr, ImzalanacakDurum, OutputPath, folderPath, false, KamuLDAP, KamuOCSP, HataliKlasoru);
                                }

                                // Cleanup runs even when neither signing flag is set. It looks
                                // only at top-level files.
                                string[] files = Directory.GetFiles(ImzalanacakDurum);
                                foreach (string file in files)
                                {
                                    // The extension is compared in upper case, so "a.XML" and
                                    // "a.xml" both qualify.
                                    if (file.LastIndexOf('.') >= 0 && file.Substring(file.LastIndexOf('.')).ToUpper() == ".xml".ToUpper())
                                    {
                                        string FileName = file.Substring(file.LastIndexOf('\\') + 1);
                                        // For example, "Output1.xml" maps to OutputPath +
                                        // "//Signed_Output1.xml".
                                        string GercekYol = OutputPath + "//" + FileName.Replace("Output", "Signed_Output");
                                        string HataliYol = HataliKlasoru + "//" + FileName;
                                        string OutputYol = folderPath + "//" + FileName;

                                        // An input counts as finished when either a signed copy or
                                        // an error copy exists. It is moved into folderPath unless
                                        // a file of that name is already there.
                                        if (File.Exists(GercekYol) == true || File.Exists(HataliYol) == true)
                                        {
                                            if (File.Exists(OutputYol) == false)
                                            {
                                                File.Move(file, OutputYol);
                                            }
                                            // After a move the source is gone. When the move was
                                            // skipped, this removes the original.
                                            File.Delete(file);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure stops the remaining files and sets the process exit code
                            // to 1 without showing a message.
                            System.Environment.ExitCode = 1;
                        }
                    }
                }

                if (AsenkronKomut == false)
                {
                    // The message loop runs only outside the batch command.
                    Application.Run(new MainForm2());
                }
            }
        }
        catch (Exception ex)
        {
            // Only the exception message is shown; the stack trace is dropped.
            MessageBox.Show(ex.Message);
        }
    }
}
