using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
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
            string zip = Path.Combine(TestEnv.FilesDir, "update.zip");
            File.Delete(zip);
            ZipFile.CreateFromDirectory(src, zip);

            string appDir = Path.Combine(Path.GetTempPath(), "upd-app-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(appDir);
            File.WriteAllText(appDir + "a.txt", "old a");

            using (var form = new Form1 { AppDir = appDir })
            {
                typeof(Form1).GetProperty("cLog", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new AppLog("update"));
                form.Step2_FileDonwLoad();
                var log = (System.Windows.Forms.TextBox)typeof(Form1).GetField("txtLog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Contains("Step2. 업데이트 파일 배포 완료", log.Text);
            }

            Assert.Equal("new a", File.ReadAllText(appDir + "a.txt"));
            Assert.Equal("new b", File.ReadAllText(Path.Combine(appDir, "sub", "b.txt")));
            Assert.False(Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "UpdateFile"));
        }
    }
}
