using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using LansaLorActivationLib;
using Xunit;

namespace Normevex.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void EncryptedStringIsNotPlainAndDecryptsWithItsKey()
        {
            string cipher = StringAndFileCrypto.Encrypt("smtp-secret", "key one");
            // The decoded cipher bytes must not contain the plain text.
            Assert.DoesNotContain("smtp-secret", Encoding.UTF8.GetString(Convert.FromBase64String(cipher)));
            Assert.Equal("smtp-secret", StringAndFileCrypto.Decrypt(cipher, "key one"));
        }

        [Fact]
        public void DecryptWithAnotherKeyFails()
        {
            string cipher = StringAndFileCrypto.Encrypt("smtp-secret", "key one");
            // A wrong key throws rather than returning garbage.
            Assert.Throws<CryptographicException>(() => StringAndFileCrypto.Decrypt(cipher, "key two"));
        }

        [Fact]
        public void ProtectedLicenseDecryptsWithItsRsaKey()
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                // Encrypted with OAEP padding and a 1024-bit key, both of which DecryptString has
                // to match.
                string text = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("<l><v>BEEv1.0</v></l>"), true));
                Assert.Equal("<l><v>BEEv1.0</v></l>", new ReadProtectedLicense().DecryptString(text, 1024, rsa.ToXmlString(true)));
            }
        }

        [Fact]
        public void ComputerIdIsRead()
        {
            Assert.False(string.IsNullOrEmpty(new GetComputerID().getCPUID()));
        }

        [Fact]
        public void ActivationIsRefusedAndTheEditionStaysTrial()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string backup = Path.Combine(folder, "lic.dat");
            // The edition is static; it is preset to trial so the test shows that a refusal leaves
            // it unchanged.
            ACTIVATED_EDITION.registeredProductEditionID = ENUMAppEditions_LansaLor.ProductEditionTrial;
            WithServer(delegate
            {
                using (dlgRegistration d = new dlgRegistration("id", "BEEv1.0", folder, folder, backup, "Normevex", Path.Combine(folder, "enc.dat"),
                    RegistrationTypeENUM.Registration_From_WebSite, "http://127.0.0.1/", ENUMLanguageList.English, ENUMAppName.NewsLetterExpress))
                {
                    Assert.False(d.Activate("ANY-KEY"));
                    Assert.Contains("Activation refused", d.ErrorMessage);
                    Assert.NotEqual(DialogResult.OK, d.DialogResult);
                    Assert.Equal(ENUMAppEditions_LansaLor.ProductEditionTrial, d.RegisteredProductEditionID);
                }
            });
            // A refused activation writes no backup licence file.
            Assert.False(File.Exists(backup));
            Assert.Equal(ENUMAppEditions_LansaLor.ProductEditionTrial, ACTIVATED_EDITION.registeredProductEditionID);
        }

        [Fact]
        public void TransferIsRefusedWithTheServersMessage()
        {
            // The file already exists and must survive the refused transfer.
            string backup = Path.GetTempFileName();
            WithServer(delegate
            {
                using (dlgTransferingLicense t = new dlgTransferingLicense("id", backup, backup, "licence"))
                {
                    Assert.False(t.Transfer());
                    Assert.NotEqual(DialogResult.OK, t.DialogResult);
                    Assert.Contains("Transfer refused", t.ErrorMessage);
                }
            });
            Assert.True(File.Exists(backup));
            File.Delete(backup);
        }

        static void WithServer(Action test)
        {
            // Port 0 gives a free port, and the probe is stopped so the activation server can bind
            // it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            HttpListener server = ActivationServer.Program.Start(port);
            // The activation client is sent to the local server. The variable is cleared in
            // finally so it never reaches other tests.
            Environment.SetEnvironmentVariable("LANSALOR_ACTIVATION_URL", "http://127.0.0.1:" + port + "/BEXsoftwareActService.asmx");
            try
            {
                test();
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANSALOR_ACTIVATION_URL", null);
                server.Close();
            }
        }
    }
}
