/*
 * Checks the program's password, email and data-folder features end to end by driving its windows
 * through Gui against a fresh data folder made by Gui.UsedDataDir. Each test starts the program
 * one or more times inside one UI job. Unlock answers the password request, Fill answers the
 * change-or-remove password form, and the message boxes that follow are matched by a fragment of
 * their text. State carries between starts only through clsStorage and the files in the data
 * folder, so a second start shows what the first one saved. The email tests point the mail
 * settings at a local Smtp server and read what it received.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EasyInv;
using Xunit;

namespace EasyInv.Tests
{
    public class PasswordTests
    {
        static Step Unlock(string Password)
        {
            // Types the password and clicks submit; a wrong password is answered by a later step's
            // message box.
            return Step.On<frmPasswordRequest>(r => { r.txtPassword.Text = Password; r.btnSubmit.PerformClick(); });
        }

        static Step Fill(string Current, string New, string Confirm)
        {
            // The same form serves both changing and removing; the remove test passes empty new
            // and confirm fields.
            return Step.On<frmPassword>(p =>
            {
                p.txtCurrentPassword.Text = Current;
                p.txtNewPassword.Text = New;
                p.txtConfirmPassword.Text = Confirm;
                p.btnSubmit.PerformClick();
            });
        }

        [Fact]
        public void RightPasswordOpensTheMenuAndAWrongOneEndsTheProgram()
        {
            Gui.Run(() =>
            {
                Gui.UsedDataDir("secret1");

                Gui.Start(Unlock("secret1"), Step.On<frmMain>(m =>
                {
                    // After the right password, the menu shows the change and remove buttons, as
                    // it does for a folder that has a password.
                    Assert.Equal("Change password", m.btnPassword.Text);
                    Assert.True(m.btnRemovePassword.Visible);
                    m.Close();
                }));

                // No menu step follows: once the box is answered, the start ends with the menu
                // disposed, which the next line checks.
                Gui.Start(Unlock("secret2"), Step.Box("OK", "The inputted password was incorrect"));
                Assert.True(clsStorage.MainMenu.IsDisposed);
            });
        }

        [Fact]
        public void ChangingThePasswordChecksEachFieldAndTheNextStartAsksForTheNewOne()
        {
            Gui.Run(() =>
            {
                Gui.UsedDataDir("secret1");

                // Each bad fill is answered by a box and the form is shown again: a wrong current
                // password, a five-letter new one below the six-character minimum, and confirm
                // text that differs. Only after these does the right fill save newpass1.
                Gui.Start(Unlock("secret1"),
                    Step.On<frmMain>(m => m.btnPassword.PerformClick()),
                    Fill("wrong12", "newpass1", "newpass1"), Step.Box("OK", "does not match the current password"),
                    Fill("secret1", "short", "short"), Step.Box("OK", "6 character minimum"),
                    Fill("secret1", "newpass1", "newpass2"), Step.Box("OK", "confirm password does not match"),
                    Fill("secret1", "newpass1", "newpass1"), Step.Box("OK", "Your password has been saved!"),
                    Step.On<frmMain>(m => m.Close()));

                // The next start must accept newpass1 to reach the menu, which shows that the
                // change was stored.
                Gui.Start(Unlock("newpass1"), Step.On<frmMain>(m => m.Close()));
            });
        }

        [Fact]
        public void RemovingThePasswordNeedsTheCurrentOneAndTheNextStartAsksForNone()
        {
            Gui.Run(() =>
            {
                Gui.UsedDataDir("secret1");

                Gui.Start(Unlock("secret1"),
                    Step.On<frmMain>(m => m.btnRemovePassword.PerformClick()),
                    Fill("wrong12", "", ""), Step.Box("OK", "does not match the current password"),
                    Fill("secret1", "", ""), Step.Box("OK", "Your password has been removed!"),
                    Step.On<frmMain>(m => m.Close()));

                // There is no Unlock step: the first window is the menu itself, so the removed
                // password is no longer asked for.
                Gui.Start(Step.On<frmMain>(m =>
                {
                    Assert.Equal("Set a password", m.btnPassword.Text);
                    Assert.False(m.btnRemovePassword.Visible);
                    m.Close();
                }));
            });
        }

        [Fact]
        public void EmailAddressIsSavedTestedAndRemovedBehindThePassword()
        {
            using (Smtp Server = new Smtp())
            {
                Gui.Run(() =>
                {
                    Gui.UsedDataDir("secret1");
                    // The email record file in the folder's OtherDir, with backslashes turned to
                    // slashes. Its existence is checked while the test box is up, and its absence
                    // after removal.
                    string EmailFile = clsStorage.OtherDir.Replace('\\', '/') + "/ueadm.np";

                    Gui.Start(Unlock("secret1"),
                        Step.On<frmMain>(m => m.btnEmail.PerformClick()),
                        Step.On<frmEmail>(f => { f.txtNewEmail.Text = "me@example.org"; f.txtEmailPassword.Text = "Mail-Pass-1"; f.txtConfirmPassword.Text = "Mail-Pass-1"; f.btnSubmit.PerformClick(); }),
                        Step.Box("OK", "not a supported email address"),
                        Step.On<frmEmail>(f => { f.txtNewEmail.Text = "me@gmail.com"; f.txtConfirmPassword.Text = "pw2"; f.btnSubmit.PerformClick(); }),
                        Step.Box("OK", "The two passwords do not match!"),
                        Step.On<frmEmail>(f => { f.txtConfirmPassword.Text = "Mail-Pass-1"; f.btnSubmit.PerformClick(); }),
                        Step.Box("OK", "Your email address has been saved!"),
                        // The saved record is the setting that points the test email at this machine
                        Step.Box("Yes", "send a test email", () =>
                        {
                            // A gmail address is saved with the Gmail SMTP host, port 587 and SSL,
                            // before the settings are changed below.
                            Assert.Equal("smtp.gmail.com", clsStorage.UserEmail.SmtpHost);
                            Assert.Equal(587, clsStorage.UserEmail.SmtpPort);
                            Assert.True(clsStorage.UserEmail.UseSSL);
                            Assert.True(File.Exists(EmailFile));
                            // The mail account's password is not kept as plain text, and reads back
                            Assert.DoesNotContain("Mail-Pass-1", File.ReadAllText(EmailFile));
                            // LoadEmail replaces UserEmail from the file, so the next assert
                            // checks the stored copy and not the one just typed.
                            clsStorage.LoadEmail();
                            Assert.Equal("Mail-Pass-1", clsStorage.UserEmail.Password);
                            // The in-memory settings are switched to the local server without SSL
                            // before Yes is pressed, so the test mail goes to Server.
                            clsStorage.UserEmail.SmtpHost = "127.0.0.1";
                            clsStorage.UserEmail.SmtpPort = Server.Port;
                            clsStorage.UserEmail.UseSSL = false;
                        }),
                        Step.Box("OK", "A test email has been sent to me@gmail.com"),
                        Step.On<frmEmail>(f => { Assert.Equal("me@gmail.com", f.txtCurrentEmail.Text); f.btnRemove.PerformClick(); }),
                        Step.Box("Yes", "Are you sure you would like to remove"),
                        Step.On<frmInputBox>(i => { i.txtInput.Text = "secret1"; i.btnSubmit.PerformClick(); }),
                        Step.Box("OK", "removed successfully"),
                        Step.On<frmEmail>(f => { Assert.Equal("", f.txtCurrentEmail.Text); f.btnCancel.PerformClick(); }),
                        Step.On<frmMain>(m => m.Close()));

                    // Received gives the raw text the local server got, which must hold the test
                    // mail's subject header.
                    Assert.Contains("Subject: EasyInv Test Email", Server.Received());
                    // Removing the address after giving the program's password deletes the email
                    // file.
                    Assert.False(File.Exists(EmailFile));
                });
            }
        }

        [Fact]
        public void ForgottenPasswordIsResetWithTheEmailedCode()
        {
            using (Smtp Server = new Smtp())
            {
                Gui.Run(() =>
                {
                    Gui.UsedDataDir("secret1");
                    // A saved email address pointed at the local server is what the
                    // forgotten-password link sends its code to.
                    clsStorage.UserEmail = new clsStorage.EmailClass("me@gmail.com", "pw1", "127.0.0.1", Server.Port, false);
                    clsStorage.SaveEmail();
                    // Set by the first recovery step and read by the second; both run on the UI
                    // thread, one after the other.
                    int Code = 0;

                    Gui.Start(
                        Step.On<frmPasswordRequest>(r => Gui.Call(r, "lblForgotPassword_Click", r, EventArgs.Empty)),
                        Step.Box("Yes", "An identification code will been sent to: me@gmail.com"),
                        Step.Box("OK", "An email has been sent to me@gmail.com"),
                        Step.On<frmPasswordRecovery>(p =>
                        {
                            // The code is read from the mail the server received. For example,
                            // "Identification Code: 4821" gives 4821, so 4822 is typed first,
                            // which is sure to be wrong.
                            Code = int.Parse(Regex.Match(Server.Received(), @"Identification Code: (\d+)").Groups[1].Value);
                            p.txtIdentificationCode.Text = (Code + 1).ToString();
                            p.txtNewPassword.Text = p.txtConfirmPassword.Text = "fresh123";
                            p.btnSubmit.PerformClick();
                        }),
                        Step.Box("OK", "does not match the one that was emailed"),
                        Step.On<frmPasswordRecovery>(p => { p.txtIdentificationCode.Text = Code.ToString(); p.btnSubmit.PerformClick(); }),
                        Step.Box("OK", "Your password has been saved!"),
                        Unlock("fresh123"),
                        Step.On<frmMain>(m => m.Close()));

                    Assert.Contains("Subject: EasyInv Password Recovery", Server.Received());
                });
            }
        }

        [Fact]
        public void ChangeDataFolderFromThePasswordRequest()
        {
            Gui.Run(() =>
            {
                // Folder B holds a customer and no password, folder C has a password of its own
                string FolderB = Gui.UsedDataDir();
                // Deletes the password file that UsedDataDir wrote for the empty password.
                File.Delete(clsStorage.OtherDir.Replace('\\', '/') + "/upadm.np");
                clsStorage.Customers = new System.Collections.Generic.List<clsStorage.CustomerClass> {
                    new clsStorage.CustomerClass(1, "Grace Hopper", "", "", "", "", "", "", "", 0, "") };
                clsStorage.TotalCustomers = 0;
                // The customer is saved while folder B is still the current folder, so it belongs
                // to B.
                clsStorage.SaveCustomer(0);
                string FolderC = Gui.UsedDataDir("otherpw1");
                // A is made last, so it is the saved location at start and the program opens with
                // a request for secret1.
                string FolderA = Gui.UsedDataDir("secret1");

                Gui.Start(
                    Step.On<frmPasswordRequest>(r => r.btnDataFolder.PerformClick()),
                    Step.Folder(FolderB),
                    Step.Box("OK", "Your new EasyInv data location has been saved!"),
                    Step.On<frmMain>(m =>
                    {
                        // Choosing B from the request skips the password and loads B's customer
                        // before the menu opens.
                        Assert.Equal(FolderB, clsStorage.GeneralDir);
                        Assert.Equal("Grace Hopper", clsStorage.Customers[0].Name);
                        Assert.Equal("Set a password", m.btnPassword.Text);
                        m.Close();
                    }));

                // A folder with a password of its own keeps the request open for that password
                clsStorage.SaveDataLocation(FolderA);
                // With the location set back to A, the request appears again; choosing C brings a
                // box asking for C's password, and the request then takes otherpw1.
                Gui.Start(
                    Step.On<frmPasswordRequest>(r => r.btnDataFolder.PerformClick()),
                    Step.Folder(FolderC),
                    Step.Box("OK", "Please enter your EasyInv password now."),
                    Unlock("otherpw1"),
                    Step.On<frmMain>(m => { Assert.Equal(FolderC, clsStorage.GeneralDir); m.Close(); }));
            });
        }
    }
}
