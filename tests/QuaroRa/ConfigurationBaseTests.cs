/*
 * Checks ConfigurationBase against the running configuration: the application role read under
 * either key spelling, the report data folder below the work data folder, the icon folder in
 * design mode, and MoveConfig when the target cannot be used. Each test changes process-wide state
 * (config keys, the cached PIconFolder, DesignModeCheck.PDesignMode, folders on disk) and puts it
 * back in a finally block, so later tests see the configuration as it was.
 */
using System.IO;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class ConfigurationBaseTests
    {
        [Theory]
        [InlineData(ConfigurationBase.AppKeys.APRoleName, ConfigurationBase.AppKeys.APRolePwd)]
        [InlineData(ConfigurationBase.AppKeys.APRolleName, ConfigurationBase.AppKeys.APRollePwd)]
        public void TheApplicationRoleIsReadUnderEachKeySpelling(ConfigurationBase.AppKeys nameKey, ConfigurationBase.AppKeys pwdKey)
        {
            // All eight spellings of role name and password are emptied first, so the values
            // asserted below can only come from the one pair this case sets.
            ConfigurationBase.AppKeys[] keys = { ConfigurationBase.AppKeys.AP_Role_Name, ConfigurationBase.AppKeys.AP_Rolle_Name, ConfigurationBase.AppKeys.APRoleName, ConfigurationBase.AppKeys.APRolleName,
                ConfigurationBase.AppKeys.AP_Role_Pwd, ConfigurationBase.AppKeys.AP_Rolle_Pwd, ConfigurationBase.AppKeys.APRolePwd, ConfigurationBase.AppKeys.APRollePwd };
            string[] saved = new string[keys.Length];
            ConfigurationBase.ResetMissing();
            for (int i = 0; i < keys.Length; i++)
            {
                // Each key's current value is kept at the same index in saved, so the finally
                // block writes every key back as it was, empty ones included.
                saved[i] = ConfigurationBase.GetFromConfig(keys[i], false, "");
                ConfigurationBase.SetToConfig(keys[i], "");
            }
            try
            {
                // Only the pair under test is set, e.g. APRolleName and APRollePwd in the second
                // case; the other six keys stay empty.
                ConfigurationBase.SetToConfig(nameKey, "Sachbearbeiter");
                ConfigurationBase.SetToConfig(pwdKey, "Geheim7");
                Assert.Equal("Sachbearbeiter", ConfigurationBase.PInstance.PApplRoleName);
                Assert.Equal("Geheim7", ConfigurationBase.PInstance.PApplRolePwd);
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    ConfigurationBase.SetToConfig(keys[i], saved[i]);
                }
            }
        }

        [Fact]
        public void TheDataFoldersLieInTheirOwnFolderBelowTheWorkData()
        {
            DirectoryInfo work = ConfigurationBase.PInstance.PWorkDataFolder;
            // existed records whether ReportDataSet was there before, so the cleanup deletes the
            // folder only if this test brought it into being.
            bool existed = Directory.Exists(Path.Combine(work.FullName, "ReportDataSet"));
            // Reading PDataReportDataSet is expected to create the folder, as the second assert
            // checks.
            DirectoryInfo data = ConfigurationBase.PInstance.PDataReportDataSet;
            try
            {
                // TrimEnd drops a trailing separator that FullName may carry, so
                // ".../ReportDataSet/" compares equal to the combined path.
                Assert.Equal(Path.Combine(work.FullName, "ReportDataSet"), data.FullName.TrimEnd(Path.DirectorySeparatorChar));
                Assert.True(Directory.Exists(data.FullName));
            }
            finally
            {
                if (!existed && Directory.Exists(Path.Combine(work.FullName, "ReportDataSet")))
                {
                    Directory.Delete(Path.Combine(work.FullName, "ReportDataSet"));
                }
            }
        }

        [Fact]
        public void InDesignModeWithoutTheFixedIconFolderTheIconFolderFallsBack()
        {
            // Clearing PIconFolder drops any value an earlier read left behind, so the getter has
            // to work the folder out again under design mode.
            ConfigurationBase.PInstance.PIconFolder = null;
            DesignModeCheck.PDesignMode = true;
            try
            {
                Assert.NotNull(ConfigurationBase.PInstance.PIconFolder);
            }
            finally
            {
                // Both are reset so later tests run outside design mode and work the icon folder
                // out afresh.
                DesignModeCheck.PDesignMode = false;
                ConfigurationBase.PInstance.PIconFolder = null;
            }
        }

        [Fact]
        public void AConfigurationThatCanNeitherBeMovedNorCopiedStaysWhereItWas()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string oldFile = Path.Combine(root, "alt", "Layout.gxl");
            string newFile = Path.Combine(root, "neu", "Layout.gxl");
            Directory.CreateDirectory(Path.GetDirectoryName(oldFile));
            // A folder stands under the target's name, and Mono copies into it, so it holds the file already.
            Directory.CreateDirectory(newFile);
            File.WriteAllText(Path.Combine(newFile, "Layout.gxl"), "");
            File.WriteAllText(oldFile, "<Layout/>");
            try
            {
                // newFile is a folder that already holds a Layout.gxl, so the test expects the old
                // file to stay in place with its content unchanged.
                ConfigurationBase.MoveConfig(oldFile, newFile);
                Assert.Equal("<Layout/>", File.ReadAllText(oldFile));
            }
            finally
            {
                // The recursive delete removes both the alt and the neu folders.
                Directory.Delete(root, true);
            }
        }
    }
}
