/*
 * Checks that APPSetting.GetServerList writes AppSettings.xml with a selected default server on
 * first use. The next call must read the same list back, with everything kept inside a throwaway
 * configuration folder.
 */
using System;
using System.IO;
using EnergyControl.SOLRITO;
using Xunit;

namespace EnergyControl.Tests
{
    public class AppSettingTests
    {
        [Fact]
        public void GetServerList_CreatesSettingsWithDefaultServerAndReadsThemBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ec-settings-" + Guid.NewGuid().ToString("N"));
            string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // On Unix, .NET takes ApplicationData from XDG_CONFIG_HOME, so the settings file lands
            // in the fresh folder, as the StartsWith check confirms.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try
            {
                var first = APPSetting.GetServerList();
                string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SoftControl", "EnergyControlV2", "AppSettings.xml");
                Assert.StartsWith(folder, file);
                Assert.True(File.Exists(file));
                var selected = Assert.Single(first, u => u.Selected);
                Assert.Equal("ZenvaZa", selected.ServerUrl);

                var second = APPSetting.GetServerList();
                Assert.Equal(first.Count, second.Count);
                Assert.Equal("ZenvaZa", Assert.Single(second, u => u.Selected).ServerUrl);
            }
            finally
            {
                // The variable is restored and the folder deleted so later tests use the normal
                // location.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
