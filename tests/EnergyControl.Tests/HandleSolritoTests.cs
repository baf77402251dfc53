/*
 * Exercises the HandleSolrito cloud client against the server behind EcapiFixture, logged in as
 * installation 1's administrator. xUnit builds one shared fixture and a new instance of this class
 * for each test, so the constructor logs in again before every test. The constructor also puts
 * this instance's client into Global.solrito, so program code that goes through Global uses it.
 * Each write is checked by a later load through the client, or by reading the server's API
 * directly with ecapi.Get. Only the application-version and measured-value tests restore what they
 * change. The rest leave their changes on the server and rely on seeded data: at least two relays
 * with week programme events, a house and log points for installation 1, and nothing visible for
 * installation 2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using EnergyControl.Alarm;
using EnergyControl.Devices;
using EnergyControl.Model.Authorization;
using EnergyControl.Services;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using EnergyControl.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The cloud client against the stand-in server, logged in as the administrator of
    /// installation 1, as the program calls it.
    /// </summary>
    public class HandleSolritoTests : IClassFixture<EcapiFixture>
    {
        private readonly EcapiFixture ecapi;
        /// <summary>
        /// A fresh client for each test instance, so state such as its update queue does not carry
        /// over from one test to the next.
        /// </summary>
        private readonly HandleSolrito solrito = new HandleSolrito();

        public HandleSolritoTests(EcapiFixture ecapi)
        {
            this.ecapi = ecapi;
            // Failing here stops every test at once when the login breaks, instead of letting it
            // show up later as null results.
            Assert.Equal(LoginResponse.Success, ecapi.LogIn().ResponseType);
            // Code that reaches the client through Global (for example
            // GALDETRO_House.SendConfiguration and Update) must talk to this same instance.
            Global.solrito = solrito;
        }

        private CloudOnOffCtrl RelayWithProgramme()
        {
            List<CloudOnOffCtrl> relays = solrito.GetRelaysAsync(Global.User.InstallationID).Result;
            // The ?. chain turns a missing programme or event list into null, and null > 0 is
            // false, so those relays are skipped. First throws if no relay has any events.
            return relays.First(r => r.WeekProgramme?.WeekProgrammeEvents?.Count > 0);
        }

        [Fact]
        public void LogIn_OpensTheSessionWithTheUsersRole()
        {
            // Checks the session that LogIn left in Global.User, and the static token that later
            // calls depend on.
            Assert.True(Global.User.IsUserLoggedOn);
            Assert.Equal(1, Global.User.InstallationID);
            Assert.True(Global.User.IsUserAllowed(ValmeRaRoles.Admin));
            Assert.False(Global.User.IsReadOnly());
            Assert.False(Global.User.IsTokenExpire);
            Assert.False(string.IsNullOrEmpty(LoggedInUser.ZenvaZaTokenId));

            // A second login replaces the session, and the restricted user comes back read-only
            // without even the User role. The next test's constructor logs in as administrator
            // again.
            Assert.Equal(LoginResponse.Success, ecapi.LogIn(EcapiFixture.RestrictedUser, EcapiFixture.RestrictedPassword).ResponseType);
            Assert.True(Global.User.IsReadOnly());
            Assert.False(Global.User.IsUserAllowed(ValmeRaRoles.User));
        }

        [Fact]
        public void LogIn_StaySignedInSavesTheLoginForTheNextStart()
        {
            // Logs in through ManageAccount directly rather than the fixture, then reads back what
            // APPSetting stored for the next start.
            ManageAccount.LogInAsync(EcapiFixture.AdminUser, EcapiFixture.AdminPassword, true, true).Wait();

            AutoCompleteClass saved = APPSetting.GetSavedUserName(null);
            Assert.Equal(EcapiFixture.AdminUser, saved.UserName);
            Assert.Equal(EcapiFixture.AdminPassword, saved.Password);
            Assert.True(saved.IsStaySign);
        }

        [Fact]
        public void LogIn_WithAWrongPasswordIsRefused()
        {
            // A wrong password comes back as the NoAuth response type, not as an exception.
            Assert.Equal(LoginResponse.NoAuth, ecapi.LogIn(EcapiFixture.AdminUser, "wrong").ResponseType);
        }

        [Fact]
        public void SendRelay_ChangeIsReturnedByTheNextLoad()
        {
            List<CloudOnOffCtrl> relays = solrito.GetRelaysAsync(1).Result;
            Assert.NotEmpty(relays);
            // Every relay returned belongs to installation 1, so the server filters relays by
            // installation.
            Assert.All(relays, r => Assert.Equal(1, r.Device.Installation.Id));

            CloudOnOffCtrl relay = relays[0];
            // Adding 1.5 guarantees a value that differs from whatever the seed holds. The change
            // is not undone.
            relay.Setpoint += 1.5f;
            solrito.SendRelay(relay);

            // GetRelay loads the relay again by Id, so equality shows that SendRelay stored the
            // new setpoint.
            Assert.Equal(relay.Setpoint, solrito.GetRelay(relay.Id).Setpoint);
        }

        [Fact]
        public void WeekProgrammeEvent_IsCreatedAndDeleted()
        {
            CloudOnOffCtrl relay = RelayWithProgramme();
            int before = relay.WeekProgramme.WeekProgrammeEvents.Count;
            // The new event refers to the relay's programme by Id only. Only the 06:30 time, the
            // value and the Monday flag are given.
            var added = new CloudWeekProgrammeEvent2 { Enabled = true, time = new DateTime(2000, 1, 1, 6, 30, 0), Value = 1, Mon = true, WeekProgramme = new CloudWeekProgramme2 { Id = relay.WeekProgramme.Id } };

            solrito.CreateWeekPrgEvent2Async(added).Wait();
            List<CloudWeekProgrammeEvent2> events = solrito.GetRelay(relay.Id).WeekProgramme.WeekProgrammeEvents;
            Assert.Equal(before + 1, events.Count);

            // Takes the highest Id as the new event, which relies on the server handing out
            // increasing ids.
            int newId = events.Max(e => e.Id);
            solrito.DeleteWeekPrgEvent2Async(newId).Wait();
            events = solrito.GetRelay(relay.Id).WeekProgramme.WeekProgrammeEvents;
            Assert.Equal(before, events.Count);
            Assert.DoesNotContain(events, e => e.Id == newId);
        }

        [Fact]
        public void ModifyWeekPrgEvent2Async_CopiesAProgrammeOverAnother()
        {
            // Needs at least two relays with events; relays[1] throws otherwise.
            List<CloudOnOffCtrl> relays = solrito.GetRelaysAsync(1).Result.Where(r => r.WeekProgramme?.WeekProgrammeEvents?.Count > 0).ToList();
            CloudOnOffCtrl source = relays[0], target = relays[1];
            var update = new CloudEventUpdate
            {
                EventIds = source.WeekProgramme.WeekProgrammeEvents.Select(e => e.Id).ToList(),
                EventListIds = new List<int> { target.WeekProgramme.Id },
                State = ProgrammeUpdateState.CopyEvents
            };

            solrito.ModifyWeekPrgEvent2Async(update).Wait();

            List<CloudWeekProgrammeEvent2> copied = solrito.GetRelay(target.Id).WeekProgramme.WeekProgrammeEvents;
            // The copied times must match the source in the same order.
            Assert.Equal(source.WeekProgramme.WeekProgrammeEvents.Select(e => e.time), copied.Select(e => e.time));
            // None of the target's former event ids remain, so the copy replaces the target's
            // events rather than adding to them.
            Assert.DoesNotContain(copied, e => target.WeekProgramme.WeekProgrammeEvents.Any(old => old.Id == e.Id));
        }

        [Fact]
        public void SendHouseConfiguration_WritesTheLocalConfigurationBack()
        {
            CloudEvdeMexHouse cloudHouse = solrito.GetInstallationHousesAsync(1).Result[0];
            // A local house built from the cloud record. SetCnf fills cnf from the cloud
            // configuration, and the two CloudID values tie the house and its configuration back
            // to their cloud records, which SendConfiguration needs.
            var house = new GALDETRO_House { CloudID = cloudHouse.Id };
            house.cnf.SetCnf(cloudHouse.Configuration);
            house.cnf.CloudID = cloudHouse.Configuration.Id;
            // Inverting the stored flag guarantees a change, whatever the seed holds.
            house.SetWinterClosed(!cloudHouse.Configuration.CfgWinterClosed);
            house.cnf.floorTempConfig[(int)GALDETRO_House.GaldetroConfig.FLOOR_TYPE.BATH2].refGuest = 23.5f;

            house.SendConfiguration();

            CloudEvdeMexHouseConfiguration sent = solrito.GetInstallationHousesAsync(1).Result[0].Configuration;
            Assert.Equal(!cloudHouse.Configuration.CfgWinterClosed, sent.CfgWinterClosed);
            Assert.Equal(23.5f, sent.CfgTempFloorBath2RefGuest);
            // A field that was not edited must come back unchanged, so sending writes the whole
            // local configuration without disturbing it.
            Assert.Equal(cloudHouse.Configuration.CfgTempFloorBedRefInhabited, sent.CfgTempFloorBedRefInhabited);
        }

        [Fact]
        public void GetLogData_ReturnsOnlyThePointsOfTheWindow()
        {
            // Reads the raw log points from the API, so the expected window is worked out without
            // going through the client under test.
            JArray all = ecapi.Get<JArray>("api/LogDataPoint?InstallationId=1");
            int dpId = (int)all.First["DataPointId"];
            List<DateTime> times = all.Where(p => (int)p["DataPointId"] == dpId).Select(p => (DateTime)p["TimeStamp"]).OrderBy(t => t).ToList();
            // For example, 20 sorted times give from = times[5] and to = times[10]. If the times
            // are distinct, 6 points fall inside the window.
            DateTime from = times[times.Count / 4], to = times[times.Count / 2];

            List<MeasuredValue> window = HandleSolrito.GetLogData(dpId, from, to);

            // Both ends of the window count as inside.
            Assert.Equal(times.Count(t => t >= from && t <= to), window.Count);
            // Makes sure the window really narrowed the result, so an unfiltered answer cannot
            // pass.
            Assert.True(window.Count < times.Count);
            Assert.All(window, v => Assert.InRange(v.timeStamp, from, to));
        }

        [Fact]
        public void AnotherInstallationsDataIsNotGiven()
        {
            // Data of an installation the user does not belong to comes back as null, not as an
            // empty list or an exception.
            Assert.Null(solrito.GetRelaysAsync(2).Result);
            Assert.Null(solrito.GetInstallationAsync(2).Result);
        }

        [Fact]
        public void ACallWithoutTheTokenIsRefused()
        {
            // Clears the static token only for this test; the next test's constructor logs in
            // again and sets it.
            LoggedInUser.ZenvaZaTokenId = null;
            Assert.Null(solrito.GetRelaysAsync(1).Result);
        }

        [Fact]
        public void Update_RefreshesValuesAndPostsChangedConfigurations()
        {
            CloudOnOffCtrl relay = solrito.GetRelaysAsync(1).Result[0];
            CloudDataPoint dp = relay.Device.DataPoints[0];
            // An offset of 100 makes the measured value clearly stale before Update runs.
            var mv = new MeasuredValue { DataPointId = dp.Id, value = dp.Value + 100 };
            // Registering the value in Factory.measuredValues is what lets Update refresh it. The
            // finally block removes it so that other tests do not see it.
            Factory.measuredValues.Add(mv);
            try
            {
                solrito.Update();
                // Compared to 3 decimal places.
                Assert.Equal(dp.Value, mv.value, 3);
                // Nothing is queued while no configuration has changed.
                Assert.Equal(0, solrito.newOnOffCtrlQueque.Count());

                // Switches between 1 and 2; any other mode becomes 1.
                relay.CtrlMode = relay.CtrlMode == 1 ? 2 : 1;
                solrito.SendRelay(relay);
                solrito.Update();

                // After the changed relay was sent, Update puts it first in newOnOffCtrlQueque
                // with the new mode.
                CloudOnOffCtrl posted = solrito.newOnOffCtrlQueque.GetItem(0);
                Assert.Equal(relay.Id, posted.Id);
                Assert.Equal(relay.CtrlMode, posted.CtrlMode);
            }
            finally
            {
                Factory.measuredValues.Remove(mv);
            }
        }

        [Fact]
        public void GetAlarmLogFromAzure_SelectsByAcknowledgeAndPriority()
        {
            var filter = new AlarmLogFilter { from = DateTime.UtcNow.AddDays(-30), To = DateTime.UtcNow.AddDays(1) };
            List<AlarmEntry> all = solrito.GetAlarmLogFromAzure(filter);
            // The same filter object is reused, so AckYes is cleared again before PriHigh is set.
            // That makes the third query select by priority alone.
            filter.AckYes = true;
            List<AlarmEntry> acknowledged = solrito.GetAlarmLogFromAzure(filter);
            filter.AckYes = false;
            filter.PriHigh = true;
            List<AlarmEntry> high = solrito.GetAlarmLogFromAzure(filter);

            // The seed must contain an unacknowledged alarm, otherwise the acknowledged count
            // would match trivially.
            Assert.Contains(all, a => !a.Ack);
            Assert.Equal(all.Count(a => a.Ack), acknowledged.Count);
            Assert.All(acknowledged, a => Assert.True(a.Ack));
            Assert.Equal(all.Count(a => a.Priority == AlarmPriority.HIGH), high.Count);
        }

        [Fact]
        public void Macro_IsCreatedGivenACommandRunAndDeleted()
        {
            CloudIcon icon = solrito.GetIconListAsync(1).Result.First();
            CloudOnOffCtrl relay = solrito.GetRelaysAsync(1).Result[0];
            CloudMacro macro = solrito.CreateMacroes(new CloudMacroModel { Text = "Ferie", Icon = new CloudIconModel { Id = icon.Id }, GuiAppMacro = new CloudGuiAppMacro { Order = 9 }, InstallationId = 1 });
            Assert.Equal(icon.Path, macro.Icon.Path);

            // Command 205 with parameter 1; MacroTexts_ComeFromTheCommandEnums shows that this
            // pair on device type 16 reads as OnOffMode On.
            int cmdId = solrito.CreateMacroCommand(new CloudMacroCmdModel { Cmd = 205, Parameter = 1, DeviceId = relay.Device.Id, MacroId = macro.Id });
            // Assert.Single both checks that there is exactly one command and returns it.
            CloudMacrocmdCust cmd = Assert.Single(solrito.GetMacroCmdsAsync(macro.Id).Result);
            Assert.Equal(cmdId, cmd.Id);
            Assert.Equal(relay.Device.Name, cmd.Devicename);

            solrito.RunMacro(1, macro.Id);
            // A macro run is recorded on the server under api/MacroRun.
            Assert.Contains(ecapi.Get<JArray>("api/MacroRun"), r => (int)r["MacroId"] == macro.Id);

            Assert.True(solrito.DeleteMacro(macro.Id));
            Assert.Null(solrito.GetMacro(macro.Id));
        }

        [Fact]
        public void SendCommand_IsRecordedForTheDevice()
        {
            // A static call; the check reads the server's command list instead of using the
            // client.
            HandleSolrito.SendCommand(new DeviceCommand { deviceId = 4711, command = 200, argument = 3 });
            Assert.Contains(ecapi.Get<List<CloudDeviceCommand>>("api/DeviceCommand"), c => c.Device.Id == 4711 && c.Command == 200 && c.Parameter == 3);
        }

        [Fact]
        public void TabImage_IsUploadedRenamedAndDeleted()
        {
            string file = Path.GetTempFileName();
            // A 4 by 3 image, so the width and height checks below can tell the picture apart from
            // a rotated or swapped one.
            using (var bitmap = new System.Drawing.Bitmap(4, 3))
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);

            solrito.UploadImageAsync(1, 7, file).Wait();
            Assert.Equal(4, solrito.GetImage(1, 7).Width);
            // Image names are passed as strings here, while upload and lookup take numbers.
            solrito.RenameImageAsync(1, "7", "8").Wait();
            // After the rename, the old number finds nothing and the new one finds the same
            // picture.
            Assert.Null(solrito.GetImage(1, 7));
            Assert.Equal(3, solrito.GetImage(1, 8).Height);
            solrito.DeleteImageAsync(1, 8).Wait();
            Assert.Null(solrito.GetImage(1, 8));
            // Icon paths from the icon list can be opened as streams.
            Assert.NotNull(solrito.GetStreamFromUrl(solrito.GetIconListAsync(1).Result.First().Path));
        }

        [Fact]
        public void MacroTexts_ComeFromTheCommandEnums()
        {
            Assert.Equal("OnOffCtrl", HandleSolrito.GetDeviceTypeById(16));
            Assert.Equal("OnOffMode", HandleSolrito.GetMacroCommandEvent(16, 205));
            Assert.Equal("On", HandleSolrito.GetMacroParameter(16, 205, 1));
            // The parameter texts must come in this order.
            Assert.Equal(new[] { "Off", "Auto", "Heating", "Cooling" }, HandleSolrito.GetMacroParameterTypes(14, 205).Select(p => p.Text));
            Assert.Equal("temp", Assert.Single(HandleSolrito.GetMacroParameterTypes(14, 210)).Text);
            // A type and command pair without parameters gives an empty list, not null.
            Assert.Empty(HandleSolrito.GetMacroParameterTypes(17, 200));
        }

        /// <summary>
        /// The start's update check: only a newer version is offered, a newer mandatory one or
        /// an unsupported own version stops the program.
        /// </summary>
        [Fact]
        public void UpdateCheck_FollowsThePublishedVersions()
        {
            // With the seed, there is no newer version, no mandatory update, and the own version
            // is supported.
            Assert.False(UpdateCheckerService.CheckForUpdate());
            Assert.False(UpdateCheckerService.HasMandatoryUpdate());
            Assert.True(UpdateCheckerService.IsVersionSupported());

            // The seed's older release (0.9.0.0) is published again as a newer, mandatory one.
            CloudApplicationVersion own = UpdateCheckerService.GetCurrentVersionFromDatabase();
            try
            {
                ecapi.Send<object>(HttpMethod.Put, "api/ApplicationVersion/1", new { Version = "9.0.0.0", State = State.Mandatory });
                Assert.True(UpdateCheckerService.CheckForUpdate());
                Assert.True(UpdateCheckerService.HasMandatoryUpdate());
                // Marks the running version's own record as unsupported.
                ecapi.Send<object>(HttpMethod.Put, $"api/ApplicationVersion/{own.Id}", new { State = State.Unsupported });
                Assert.False(UpdateCheckerService.IsVersionSupported());
            }
            finally
            {
                // Both records are put back even if an assertion failed, because later tests and
                // runs share them.
                ecapi.Send<object>(HttpMethod.Put, "api/ApplicationVersion/1", new { Version = "0.9.0.0", State = State.Normal });
                ecapi.Send<object>(HttpMethod.Put, $"api/ApplicationVersion/{own.Id}", new { State = State.Normal });
            }
        }
    }
}
