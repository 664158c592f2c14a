/*
 * Drives the two steps of the update form directly. Step 2 must download the zip placed in the
 * test files folder, unpack it over an application folder and remove its working folder. Step 1
 * must return when its process-name setting is absent. The form's non-public log property is set
 * by reflection before either step runs, and step 2's result is read from its non-public log text
 * box.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;
using App.NorbeRex;
using DorbeRa;
using Xunit;

namespace Tests
{
    public class DorbeRaUpdateTests
    {
        public DorbeRaUpdateTests()
        {
            TestEnv.Ensure();
        }

        [Fact]
        public void Step2DownloadsUnpacksCopiesAndCleansUp()
        {
            string src = Path.Combine(Path.GetTempPath(), "upd-src-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "new a");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "new b");
            // A hundred extra files; together with a.txt that makes 101 files at the top level of
            // the update.
            for (int i = 0; i < 100; i++)
                File.WriteAllText(Path.Combine(src, "f" + i + ".txt"), "f" + i);
            string zip = Path.Combine(TestEnv.FilesDir, "update.zip");
            File.Delete(zip);
            ZipFile.CreateFromDirectory(src, zip);

            // The trailing separator is needed because later paths are built by plain string
            // concatenation onto appDir.
            string appDir = Path.Combine(Path.GetTempPath(), "upd-app-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(appDir);
            // An older a.txt that the update has to overwrite.
            File.WriteAllText(appDir + "a.txt", "old a");
            // What an update that stopped after unpacking leaves behind.
            string left = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateFile", "WinApp", "update");
            Directory.CreateDirectory(left);
            // Its text differs from the zip's, so the later check on a.txt shows the zip's copy
            // won over this leftover.
            File.WriteAllText(Path.Combine(left, "a.txt"), "left a");

            using (var form = new UpdateForm { AppDir = appDir })
            {
                // cLog is non-public, so it is set by reflection to give the step a log to write
                // to.
                typeof(UpdateForm).GetProperty("cLog", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new AppLog("update"));
                form.Step2_FileDonwLoad();
                var log = (System.Windows.Forms.TextBox)typeof(UpdateForm).GetField("txtLog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Contains("Step2. 업데이트 파일 배포 완료", log.Text);
            }

            Assert.Equal("new a", File.ReadAllText(appDir + "a.txt"));
            Assert.Equal("new b", File.ReadAllText(Path.Combine(appDir, "sub", "b.txt")));
            // The 100 generated files plus a.txt; GetFiles does not count sub, which holds b.txt.
            Assert.Equal(101, Directory.GetFiles(appDir).Length);
            // Step 2 removes the whole UpdateFile folder afterwards, including the leftover.
            Assert.False(Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "UpdateFile"));
        }

        [Fact]
        public void Step1EndsWhenTheProcessNameSettingIsMissing()
        {
            // The tests' App.config has no CheckProcessName: the check fails before it matches or ends any process.
            using (var form = new UpdateForm())
            {
                typeof(UpdateForm).GetProperty("cLog", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new AppLog("update"));
                // Runs on a worker thread, so a hang fails the test after ten seconds instead of
                // blocking it.
                Assert.True(Task.Run(() => form.Step1_ProecessCheck()).Wait(10000));
            }
        }
    }
}
