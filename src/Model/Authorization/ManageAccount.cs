using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.LoginForm;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using Newtonsoft.Json;

namespace EnergyControl.Model.Authorization
{
    public static class ManageAccount
    {
        /// <summary>
        /// The server's answer to a log-in.
        /// </summary>
        private class LoginAnswer
        {
            public string Token { get; set; }
            public DateTimeOffset Expires { get; set; }
            public User User { get; set; }
        }

        /// <summary>
        /// Logs in on the selected server. On success Global.User is the new session's user and
        /// its token is sent with every later call; with saveLogin the saved credentials in
        /// UserDetails.xml follow the stay-signed-in and remember-me choices.
        /// </summary>
        public static async Task<LoginResult> LogInAsync(string userName, string password, bool staySignedIn, bool rememberMe, bool saveLogin = true)
        {
            HttpResponseMessage response;
            try
            {
                using (var client = new HttpClient { BaseAddress = HandleSolrito.baseUrl })
                {
                    var body = new StringContent(JsonConvert.SerializeObject(new { UserName = userName, Password = password }), Encoding.UTF8, "application/json");
                    response = await client.PostAsync("api/Login", body);
                }
            }
            catch (HttpRequestException)
            {
                return new LoginResult { ResponseType = LoginResponse.NoInternet };
            }
            if (!response.IsSuccessStatusCode)
                return new LoginResult { ResponseType = LoginResponse.NoAuth };

            LoginAnswer answer = JsonConvert.DeserializeObject<LoginAnswer>(await response.Content.ReadAsStringAsync());
            LoggedInUser.ZenvaZaTokenId = answer.Token;
            Global.User = new LoggedInUser
            {
                InstallationID = answer.User.InstallationId,
                IsUserLoggedOn = true,
                Role = answer.User.Role,
                UserName = answer.User.UserName,
                Password = password,
                Name = answer.User.Name,
                Email = answer.User.Email,
                Isstayigned = staySignedIn,
                IsRememberme = rememberMe,
                Tokens = new AuthTokens { RefreshToken = new AuthToken { Expires = answer.Expires } }
            };
            if (saveLogin)
                APPSetting.AddRemoveUpdatefromXml();
            return new LoginResult { ResponseType = LoginResponse.Success, FirstLogin = answer.User.FirstLogin };
        }

        /// <summary>
        /// Lets the user choose a new password; true when it was changed.
        /// </summary>
        public static bool ResetPassword(string message, string userName, bool showMessage = true)
        {
            if (showMessage)
                MessageBox.Show(message, "Skift kodeord");
            using (var form = new FormChangePassword(userName))
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
