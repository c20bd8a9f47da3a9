/*
 * Tests the client licence manager where the licence web service refuses every call with a
 * WebException. Each test calls Init over a new temp folder and reads the manager from the static
 * Instance. The tests check the refusal paths: activation falls back to the manual form, update
 * checks fail, unsigned responses are rejected and nothing becomes licensed. They also check the
 * offline parts: licence XML parsing, machine identity, request banners, form construction and
 * proxy settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Deactivation.Dialogs;
using IxlaVel.Common;
using IxlaVel.Common.Licensing.Utils;
using IxlaVel.Licensing;
using Xunit;

namespace IxlaVel.Tests.Licensing
{
    public class LicensingTests
    {
        private static ClientLicenseManager2 InitIn(string folder)
        {
            ClientLicenseManager2.Init(folder, "Test Application", "TestInstaller", new Version(1, 0, 0, 0), 1, new DateTime(2026, 1, 1), false);
            return ClientLicenseManager2.Instance;
        }

        private static string NewFolder()
        {
            // The folder is only named here; the check after Init shows that Init creates it.
            return Path.Combine(Path.GetTempPath(), "lic-" + Guid.NewGuid());
        }

        // The job: the licence manager over an empty licence folder is unlicensed.
        [Fact]
        public void InitOverAnEmptyFolderIsUnlicensed()
        {
            string folder = NewFolder();
            ClientLicenseManager2 manager = InitIn(folder);
            Assert.True(Directory.Exists(folder));
            Assert.False(manager.IsLicencsed);
            Assert.Equal("Unlicensed", manager.LicenseTermsDescription);
            // With nothing licensed there is nothing to refresh, and the manager throws rather
            // than doing nothing.
            Assert.Throws<InvalidOperationException>(() => manager.RefreshLicenses());
        }

        [Fact]
        public void TrialKeysAreRefusedByTheLocalCheck()
        {
            int userID;
            bool includeTrial;
            // Only the boolean result is checked; the out values are not.
            Assert.False(TrialRequestKeyBuilder.CheckKey("TRIAL-0000ABCD-0123ABCD-1", out userID, out includeTrial));
            Assert.False(TrialRequestKeyBuilder.CheckKey("TRIAL-0000ABCD-0123ABCD-2", out userID, out includeTrial));
            Assert.False(TrialRequestKeyBuilder.CheckKey("OTHER-0000ABCD-0123ABCD-1", out userID, out includeTrial));
            Assert.False(TrialRequestKeyBuilder.CheckKey("not a key", out userID, out includeTrial));
        }

        [Fact]
        public void ActivationIsRefusedAndFallsBackToManualActivation()
        {
            ClientLicenseManager2 manager = InitIn(NewFolder());
            string request = manager.GetActivationRequest(Guid.NewGuid().ToString(), "test machine");
            // The request is built locally and succeeds; only sending it fails.
            Assert.Throws<WebException>(() => manager.SendActivationRequestToServer(request));

            bool activated = true;
            // activated starts true so that the false check proves ActivateLicense returned false.
            // CloseDuring closes the ManualActivateForm shown on refusal, which would otherwise
            // block the test.
            List<Type> shown = Dialogs.CloseDuring(() => activated = manager.ActivateLicense(null, request, false));
            Assert.False(activated);
            Assert.Contains(typeof(IxlaVel.XmlStudio.Forms.ManualActivateForm), shown);
            Assert.False(manager.IsLicencsed);
        }

        [Fact]
        public void UpdateCheckIsRefused()
        {
            ClientLicenseManager2 manager = InitIn(NewFolder());
            Assert.Throws<WebException>(() => manager.ShowAvalibleVersions(null, ClientLicenseManager2.VersionShowOptions.WarnIfUpToDate));

            // The background check completes with the refusal, so no update is ever reported.
            bool reported = false;
            // The background check completes on a thread-pool thread carrying the refusal as its
            // Error; the half-second wait gives that callback time to run before the event is
            // checked.
            manager.IsUpdateAvailibleCheckComplete += (s, e) => reported = true;
            manager.BeginIsUpdateAvailibleCheck(null, CheckForUpdateFlags.SoftwareUpdates);
            System.Threading.Thread.Sleep(500);
            Assert.False(reported);
        }

        [Fact]
        public void UnsignedResponsesAreRefused()
        {
            ClientLicenseManager2 manager = InitIn(NewFolder());
            string unsigned = manager.GetActivationRequest(Guid.NewGuid().ToString(), "test machine");
            // An activation request has no signature, so passing it in as a response gives the
            // exact signature message.
            Assert.Equal("XML did not contain a signature", Assert.ThrowsAny<Exception>(() => manager.ApplyActivationResponse(unsigned, false)).Message);

            // With a signature element present, there is still no certificate to check it with.
            var document = new XmlDocument();
            document.LoadXml("<ActivationResponse><Signature xmlns='http://www.w3.org/2000/09/xmldsig#'/></ActivationResponse>");
            // The signature element is empty, and there is no certificate to verify it against.
            Assert.ThrowsAny<Exception>(() => LicenseSignatureVerifier.VerifySignature(document));
            Assert.False(manager.IsLicencsed);
        }

        [Fact]
        public void DeactivationWithoutARequestDoesNotThrow()
        {
            string folder = NewFolder();
            ClientLicenseManager2 manager = InitIn(folder);
            // With the folder gone, deactivation has neither a licence file nor a way to build a
            // manual request; it must finish without throwing or showing a dialog.
            Directory.Delete(folder, true);
            // Deleting the licence file fails, and the fallback request cannot be built.
            List<Type> shown = Dialogs.CloseDuring(() => manager.Deactivate());
            Assert.Empty(shown);
        }

        [Fact]
        public void LicenceIsReadFromXml()
        {
            var document = new XmlDocument();
            document.LoadXml(
                "<License><Lifespan>Permanent</Lifespan><Permission>Full</Permission><Key>ABCD-EFGH-IJKL</Key>" +
                "<Licensee>Acme Ltd (25 * Users)</Licensee><StartDate>2026-01-01T00:00:00</StartDate>" +
                "<ExpiryDate>2027-01-01T00:00:00</ExpiryDate><ExpiryBuildDate>2027-01-01T00:00:00</ExpiryBuildDate>" +
                "<ProductName>Studio</ProductName><MajorVersion>3</MajorVersion><ProductVersion>Editor</ProductVersion>" +
                "<MachineLicenseIssuedTo><Characteristic><Type>ComputerName</Type><Value>PC1</Value></Characteristic></MachineLicenseIssuedTo>" +
                "</License>");
            var license = new License(document.DocumentElement);
            Assert.Equal(LicensePermission.Full, license.LicensePermission);
            Assert.Equal(LicenseLifespan.Permanent, license.LicenseLifespan);
            Assert.Equal(3, license.LicensedProductMajorVersion);
            // 25 appears only in the Licensee text, so Quantity is taken from the "(25 * Users)"
            // part.
            Assert.Equal(25, license.Quantity);
            // The licensed names come from ProductVersion, giving a one-item array here.
            Assert.Equal(new[] { "Editor" }, license.LicensedProductLicNames);
            Assert.Equal("PC1", license.MachineLicenseIssuedTo.GetCharacteristic(MachineIdentityCharacteristicType.ComputerName));

            document.DocumentElement.RemoveChild(document.DocumentElement["MachineLicenseIssuedTo"]);
            // MachineLicenseIssuedTo is required: without it the constructor throws.
            Assert.ThrowsAny<Exception>(() => new License(document.DocumentElement));
        }

        [Fact]
        public void HardwareIdentifiersOnLinux()
        {
            InitIn(NewFolder());
            Assert.Null(HardwareIdentifiers.SystemVolumeSerial);
            MachineIdentityCharacteristics identity = MachineIdentityCharacteristics.CompleteLocalMachineCharacteristics;
            // Compared ignoring case, since the identity may not keep the computer name's case.
            Assert.Equal(SystemInformation.ComputerName, identity.GetCharacteristic(MachineIdentityCharacteristicType.ComputerName), ignoreCase: true);
            Assert.Equal("TRUE", identity.GetCharacteristic(MachineIdentityCharacteristicType.SiteLicence));
        }

        [Fact]
        public void BannerRoundTrip()
        {
            const string request = "H4sIAAAAAAAEAAtJLS4BAPu7HMIEAAAA";
            using (var form = new ManualDeactivationForm(request))
            {
                // The request text box is private, so it is read by reflection using its field
                // name.
                var text = (TextBox)typeof(ManualDeactivationForm).GetField("_requestTxt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Contains(ActivationMessage.RequestStartMarker, text.Text);
                string stripped = ActivationMessage.StripBanner(text.Text, ActivationMessage.RequestStartMarker, ActivationMessage.RequestEndMarker, ActivationMessage.SeparatorChar);
                Assert.Equal(request, stripped.Trim());
            }
            // Quoted in an e-mail reply, the banner still strips to the content.
            string quoted = "> " + ActivationMessage.FormatBanner("abc", "[S]", "[E]", '#').Replace("\r\n", "\r\n> ");
            // The input puts "> " before every line of the banner, as an e-mail reply quotes it,
            // yet stripping still recovers the content.
            Assert.Equal("abc", ActivationMessage.StripBanner(quoted, "[S]", "[E]", '#').Trim());
        }

        [Fact]
        public void FormsAreBuiltWithTheirResources()
        {
            InitIn(NewFolder());
            using (var violation = new ConcurrentLicenseViolationFrm(new ConcurrentLicenseMonitor(1), () => { }))
            {
                Label info = (Label)typeof(ConcurrentLicenseViolationFrm).GetField("LicenseInfoLbl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(violation);
                // The label keeps its format text with the {1} placeholder unfilled after
                // construction.
                Assert.Contains("{1}", info.Text);
            }
            using (var wizard = new LicenseManagerWizard(true, null))
            {
                wizard.ProxyConfiguration = new ProxyConfiguration(new ConfigurationProvider(Path.Combine(NewFolder(), "c.xml")).OpenFolder("cfg://test"));
                Assert.NotNull(wizard.ProxyConfiguration);
            }
            using (var versions = new ShowNewVersionsForm(null, null, null))
            {
                Assert.NotNull(versions);
            }
        }

        [Fact]
        public void ProxySettingsAreCheckedAndSaved()
        {
            var config = new ProxyConfiguration(new ConfigurationProvider(Path.Combine(NewFolder(), "c.xml")).OpenFolder("cfg://test"));
            using (var control = new IxlaVel.Common.Utilities.ProxyConfigurationCtrl())
            {
                control.Load(config);
                // Looks only at the control's direct children, by name.
                Control Field(string name) => control.Controls[name];
                ((RadioButton)Field("_manualProxyRb")).Checked = true;
                Field("_hostTxt").Text = "proxy.local";
                // 99999 is outside the 0 to 65535 port range, so Save throws a FormatException.
                Field("_portTxt").Text = "99999";
                Assert.Throws<FormatException>(() => control.Save(config));
                // The failed Save leaves the configuration untouched, still on the system proxy.
                Assert.True(config.UseSystemProxy);
                Field("_portTxt").Text = "3128";
                Field("_passwordTxt").Text = "secret";
                control.Save(config);
            }
            // These checks run after the control is disposed, so the values are held by the
            // configuration object itself.
            Assert.False(config.UseSystemProxy);
            Assert.Equal("proxy.local", config.Host);
            Assert.Equal(3128, config.Port);
            Assert.Equal("secret", config.Password);
        }
    }
}
