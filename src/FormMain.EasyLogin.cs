/*
 * Switches the signed-in user when a saved quick login is picked from the combo box. The handler
 * logs out, points the server settings at the entry's server, decrypts the stored password and
 * logs in again. AcceptLoginResult then turns the log-in result into a yes or no, showing a
 * message box for known failures. A yes rebuilds the user state through UpdateUserAsync, and a no
 * logs out.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EnergyControl.Sys;
using EnergyControl.Util;
using System.Reflection;
using EnergyControl.Model.Authorization;
using EnergyControl.Model;
using log4net;
using EnergyControl.SOLRITO;
using EnergyControl.Tools;
using System.Threading;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;
using Timer = System.Windows.Forms.Timer;

namespace EnergyControl
{
    public partial class FormMain : Form
    {
        public static string FormName = "EnergistyringFE - ";
        /// <summary>
        /// The logger is named after the declaring type, found by reflection on the running method.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private async void comboBoxEasyLogins_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedLogin = (LoginData)comboBoxEasyLogins.SelectedItem;
            // This finds the stored entry for the current user on the current ECAPI server, so
            // picking the login already in use does nothing.
            var currentSelected = APPSetting.GetEasyLoginList().FirstOrDefault(x =>
                x.UserName == Global.User.UserName && x.ServerUrl == APPSetting.GetServerAsString(APPSetting.EcapiUrl));
            // The comparison is by reference, so the relog is skipped only when the combo box
            // holds the same instances that GetEasyLoginList returns.
            if (selectedLogin != null && !ReferenceEquals(selectedLogin, currentSelected))
            {
                // The old session ends here, before the server settings below are changed.
                await LogOutAsync(LoginType.ChangeUser);
                var server = selectedLogin.ServerUrl;
                // "ZenvaZa" is a marker meaning the default server, not a URL; any other value is
                // used as the ECAPI address.
                if (server == "ZenvaZa")
                {
                    HandleSolrito.UseDefaultServer();
                }
                else
                {
                    HandleSolrito.SetEcapiUrl(new EcapiUrls
                    {
                        ServerUrl = server,
                        IsLocalUrl = true,
                        Selected = true
                    });
                }


                // The stored password is kept encrypted and is decrypted with DataSecurity.AES_Key
                // just before the call.
                var loginResult = await ManageAccount.LogInAsync(selectedLogin.UserName, new AES_ALGORITHM().decryptMessage(selectedLogin.Password, DataSecurity.AES_Key), true, true, false);
                var accepted = AcceptLoginResult(loginResult, selectedLogin.UserName);

                // A refused log-in still ends with a log-out, since the old user was already
                // logged out above.
                if (accepted) 
                    await UpdateUserAsync(LoginType.ChangeUser);
                else 
                    await LogOutAsync();
            }
        }

        /// <summary>
        /// Shows why a log-in failed; true when the session may go on (success, and a first
        /// log-in only with a changed password).
        /// </summary>
        private bool AcceptLoginResult(LoginResult loginResult, string userName)
        {
            var accepted = false;
            if (loginResult.ResponseType == LoginResponse.Success)
            {
                // A first log-in counts only if ResetPassword returns true, and it is given
                // Global.User.UserName rather than the userName argument.
                if (loginResult.FirstLogin)
                    accepted = ManageAccount.ResetPassword(
                        "Da vi har øget sikkerheden i vores loginsystem, har vi sendt en mail med en engangskode, så du kan ændre dit kodeord.",
                        Global.User.UserName, false);
                else
                    accepted = true;
            }
            else if (loginResult.ResponseType == LoginResponse.NoAuth)
            {
                MessageBox.Show($"{userName} har ikke adgang til dette program", "Login fejl");
            }
            else if (loginResult.ResponseType == LoginResponse.RuleViolation && 
                     loginResult.User != null)
            {
                if (loginResult?.User?.RuleViolation?.Any() == true)
                {
                    var message = "";
                    // Only Danish-language violations are joined, one per line, and Trim drops the
                    // last line break.
                    foreach (var ruleViolationDto in
                        loginResult?.User?.RuleViolation.Where(x => x.Language == Languages.DA))
                        message += ruleViolationDto.HumanReadable + "\r\n";
                    MessageBox.Show(message.Trim(), "Login fejl");
                }
                else
                {
                    MessageBox.Show("Login fejlede!", "Login fejl");
                }
            }
            else if (loginResult.ResponseType == LoginResponse.NoInternet)
            {
                MessageBox.Show("Du har ikke internetforbindelse", "Login fejl");
            }
            // Any response type not handled above returns false without a message.
            return accepted;
        }
    }
}
