using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Text;
using AppConstants;
using Xunit;

namespace FlightTracker.Tests
{
    public class CaptainTests
    {
        /// <summary>
        /// Reads key from the settings section that StringAt126 names; every stored captain value
        /// checked here comes from that section.
        /// </summary>
        static string CaptainSetting(string key)
        {
            return Harness.ReadSetting(StringTable.StringAt126(), key);
        }

        [Fact]
        public void RegisterNewCaptain()
        {
            using (Harness h = new Harness())
            {
                string code = h.Register();
                Assert.Equal(code, CaptainSetting(StringTable.StringAt402()));
                Assert.NotEqual("0", CaptainSetting(StringTable.StringAt401()));
                Assert.StartsWith(StringTable.StringAt436(), CaptainSetting(StringTable.StringAt403()));
                // The password is not stored as typed: the expected value is
                // SecurityHelper.Encrypt of "secret1" keyed by the captain code.
                Assert.Equal(SecurityHelper.Encrypt("secret1", code), CaptainSetting(StringTable.StringAt409()));
                Assert.Equal("AnnaFlies", h.Text("txtDisplayNameTop"));
                Assert.True(h.Get<TextBox>("txtCaptainFirstName").ReadOnly);
            }
        }

        [Fact]
        public void RegistrationStopsOnEachInvalidField()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Text("txtCaptainCode", "abc");
                // "abc" fails the code check, and the click returns this message alone, so
                // checking stops at the first bad field.
                Assert.Equal(new[] { StringTable.StringAt314() + StringTable.StringAt431() + StringTable.StringAt429() + "5" + StringTable.StringAt430() }, h.Click("btnRegister_Click"));
                h.Text("txtCaptainCode", "CODE12");
                h.Text("txtCurrentPassword", "secret1");
                h.Text("txtCaptainFirstName", "");
                // With a valid code and current password, an empty first name is the next field
                // rejected.
                Assert.Equal(new[] { StringTable.StringAt314() + StringTable.StringAt432() + StringTable.StringAt428() }, h.Click("btnRegister_Click"));
                h.Text("txtCaptainFirstName", "Anna");
                h.Text("txtCaptainLastName", "Pilot");
                h.Text("txtCaptainEmailAddress", StringTable.StringAt441());
                h.Text("txtTrackTitle", "AnnaFlies");
                h.Text("txtCaptainPassword", "other12");
                // Every field is now filled, but txtCurrentPassword ("secret1") and
                // txtCaptainPassword ("other12") differ. StringAt427 is the same message shown for
                // mismatched new passwords in EditProfileChangePasswordAndCancel.
                Assert.Equal(new[] { StringTable.StringAt427() }, h.Click("btnRegister_Click"));
                // None of the rejected attempts stored a captain code.
                Assert.Equal("", Harness.ReadSetting(StringTable.StringAt126(), StringTable.StringAt402()));

                h.Text("txtCaptainEmailAddress", "anna@example");
                CancelEventArgs validating = new CancelEventArgs();
                // The Validating handler is called directly with a CancelEventArgs. The malformed
                // address shows StringAt442 and sets Cancel, which in Windows Forms keeps focus on
                // the box.
                Assert.Equal(new[] { StringTable.StringAt442() }, Harness.Answer(() => h.Call("txtCaptainEmailAddress_Validating", null, validating)));
                Assert.True(validating.Cancel);
            }
        }

        [Fact]
        public void RegisteringATakenCodeShowsTheServiceMessage()
        {
            string code;
            using (Harness first = new Harness()) code = first.Register();
            using (Harness h = new Harness())
            {
                h.Open();
                h.Text("txtCaptainCode", code);
                h.Text("txtCurrentPassword", "secret1");
                h.Text("txtCaptainPassword", "secret1");
                h.Text("txtCaptainFirstName", "Bert");
                h.Text("txtCaptainLastName", "Other");
                h.Text("txtCaptainEmailAddress", StringTable.StringAt441());
                h.Text("txtTrackTitle", "BertFlies");
                Assert.Equal(new[] { "The captain code is taken." }, h.Click("btnRegister_Click"));
                Assert.Equal("", CaptainSetting(StringTable.StringAt402()));
            }
        }

        [Fact]
        public void ReRegisterFromCodeAndPassword()
        {
            string code, key;
            using (Harness first = new Harness())
            {
                code = first.Register();
                key = CaptainSetting(StringTable.StringAt403());
            }
            using (Harness h = new Harness())
            {
                h.Open();
                h.Get<CheckBox>("chkReRegister").Checked = true;
                // Re-registration takes only code and password, so the profile fields stay
                // read-only.
                Assert.True(h.Get<TextBox>("txtCaptainFirstName").ReadOnly);
                h.Text("txtCaptainCode", code);
                h.Text("txtCurrentPassword", "wrong12");
                Assert.Equal(new[] { "The captain code or password is wrong." }, h.Click("btnRegister_Click"));
                h.Text("txtCurrentPassword", "secret1");
                Assert.Equal(new[] { StringTable.StringAt439() }, h.Click("btnRegister_Click"));
                Assert.Equal(key, CaptainSetting(StringTable.StringAt403()));
                Assert.Equal("Anna", h.Text("txtCaptainFirstName"));
                Assert.Equal("AnnaFlies", h.Text("txtDisplayNameTop"));
            }
        }

        [Fact]
        public void EditProfileChangePasswordAndCancel()
        {
            string code;
            using (Harness h = new Harness())
            {
                code = h.Register();
                h.Click("btnEdit_Click");
                Assert.False(h.Get<TextBox>("txtCaptainFirstName").ReadOnly);
                h.Text("txtCaptainFirstName", "Annie");
                // Saving the profile succeeds with StringAt438 and stores the new first name under
                // StringAt405.
                Assert.Equal(new[] { StringTable.StringAt438() }, h.Click("btnSave_Click"));
                Assert.Equal("Annie", CaptainSetting(StringTable.StringAt405()));

                h.Click("btnChangePassword_Click");
                h.Text("txtCurrentPassword", "notmine");
                h.Text("txtCaptainPassword", "secret2");
                h.Text("txtConfirmPassword", "secret2");
                // A wrong current password is refused with StringAt426.
                Assert.Equal(new[] { StringTable.StringAt426() }, h.Click("btnSave_Click"));
                h.Text("txtCurrentPassword", "secret1");
                h.Text("txtConfirmPassword", "secret3");
                Assert.Equal(new[] { StringTable.StringAt427() }, h.Click("btnSave_Click"));
                h.Text("txtConfirmPassword", "secret2");
                Assert.Equal(new[] { StringTable.StringAt437() }, h.Click("btnSave_Click"));
                Assert.Equal(SecurityHelper.Encrypt("secret2", code), CaptainSetting(StringTable.StringAt409()));

                h.Click("btnEdit_Click");
                h.Text("txtCaptainLastName", "Changed");
                // Cancel drops the unsaved last name, restores "Pilot" from registration, and
                // locks the fields again.
                h.Click("btnCancel_Click");
                Assert.Equal("Pilot", h.Text("txtCaptainLastName"));
                Assert.True(h.Get<TextBox>("txtCaptainLastName").ReadOnly);
            }
            using (Harness h = new Harness())
            {
                // the service keeps the new name and password
                h.Open();
                h.Get<CheckBox>("chkReRegister").Checked = true;
                h.Text("txtCaptainCode", code);
                h.Text("txtCurrentPassword", "secret2");
                Assert.Equal(new[] { StringTable.StringAt439() }, h.Click("btnRegister_Click"));
                Assert.Equal("Annie", h.Text("txtCaptainFirstName"));
            }
        }

        [Fact]
        public void CaptainPhotoIsShownSavedAndSent()
        {
            string code;
            using (Harness h = new Harness())
            {
                h.Open();
                // With the stand-in table the photo dialog's filter is not a valid filter.
                Assert.Single(h.Click("btnPhoto_Click"));
                PictureBox logo = h.Get<PictureBox>("picLogo1");
                using (Bitmap wide = new Bitmap(400, 100))
                {
                    // For a 400 × 100 image and a 50 × 50 target, the expected crop is the centred
                    // 100 × 100 square, with left edge (400 - 100) / 2 = 150.
                    Rectangle crop = ImageHelper.GetCropRectangle(wide, logo.ClientRectangle);
                    Assert.Equal(new Rectangle(150, 0, 100, 100), ImageHelper.GetCropRectangle(wide, new Rectangle(0, 0, 50, 50)));
                    logo.Image = ImageHelper.CropImage(wide, crop);
                    logo.Image.Save(Harness.BesideProgram(StringTable.StringAt410()), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                code = h.Register();
            }
            // With the local file deleted, a photo seen after re-registering can only have come
            // from the service.
            File.Delete(Harness.BesideProgram(StringTable.StringAt410()));
            using (Harness h = new Harness())
            {
                h.Open();
                Assert.Null(h.Get<PictureBox>("picLogo1").Image);
                h.Get<CheckBox>("chkReRegister").Checked = true;
                h.Text("txtCaptainCode", code);
                h.Text("txtCurrentPassword", "secret1");
                h.Click("btnRegister_Click");
                Assert.True(File.Exists(Harness.BesideProgram(StringTable.StringAt410())));
                Assert.NotNull(h.Get<PictureBox>("picLogo1").Image);
                Assert.NotNull(h.Get<PictureBox>("picLogo2").Image);
            }
        }

        [Fact]
        public void RefreshStatisticsFromFlownRecords()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                h.Flight(Harness.Sample(50, 5, 0, 36000, 1000, true), Harness.Sample(50, 5, 120, 36060, 990, true),
                    Harness.Sample(50.5, 5, 200, 36660, 900, false), Harness.Sample(51, 5, 20, 41460, 800, true),
                    Harness.Sample(51, 5, 0, 41520, 800, true), Harness.Sample(51, 5, 0, 41580, 800, true), Harness.Sample(51, 5, 0, 41640, 800, true));
                h.Click("btnConnect_Click");
                Assert.True(Harness.Pump(() => h.Get<object>("simconnect") == null, 30000));
                Assert.True(Harness.Pump(() => h.Get<object>("simconnect") == null, 30000));
                h.Click("btnRefreshStats_Click");
                Assert.True(Harness.Pump(() => h.Text("txtTotalFlights") == "1"));
                Assert.Equal("1" + StringTable.StringAt301() + "30" + StringTable.StringAt302(), h.Text("txtSimTime"));
                Assert.Equal(30.0.ToString(StringTable.StringAt303()) + StringTable.StringAt304(), h.Text("txtTotalDistance"));
                Assert.Equal(AccountStates.Active, h.Text("txtStatus"));
            }
        }

        [Fact]
        public void LicenceIsRefusedAndAnEmptyKeyIsNotSent()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                h.Get<TabControl>("tabControl").SelectedIndex = 3;
                h.Click("btnRefreshStats_Click");
                // With tab index 3 selected, refreshing is expected to show the licence key box;
                // h.Log is the failure message if it never appears.
                Assert.True(Harness.Pump(() => h.Get<TextBox>("txtLicenseKey").Visible), h.Log);
                Assert.Equal("", h.Text("txtLicenseNumber"));
                // An empty key is refused with StringAt443, a different text from the service's
                // refusal that follows.
                Assert.Equal(new[] { StringTable.StringAt443() }, h.Click("btnActivate_Click"));
                h.Text("txtLicenseKey", "AAAA-BBBB-CCCC");
                Assert.Equal(new[] { "The licence key is not valid." }, h.Click("btnActivate_Click"));
                // A key the service refuses stays in the box.
                Assert.Equal("AAAA-BBBB-CCCC", h.Text("txtLicenseKey"));
            }
        }
    }
}
