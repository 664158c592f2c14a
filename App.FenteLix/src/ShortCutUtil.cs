/*
 * Creates a desktop shortcut to the executable in the application's base directory, using its icon
 * file, and does so only when no shortcut file of that name exists yet.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using IWshRuntimeLibrary;

namespace App.FenteLix
{
    public class ShortCutUtil
    {
        private void CreateShortCutIcon()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            // An existing shortcut of this name is left untouched rather than overwritten.
            if (!System.IO.File.Exists(path + "/IxlemexAD.lnk"))
            {
                // The shell COM object is created from its class ID and cast to WshShell.
                var shDesktop = (IWshRuntimeLibrary.WshShell)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8")));
                var shortcut = (IWshRuntimeLibrary.IWshShortcut)shDesktop.CreateShortcut(path + "/IxlemexAD.lnk");

                //위에서 만든 변수를 이용해 속성값 넣어주기
                shortcut.TargetPath = AppDomain.CurrentDomain.BaseDirectory + "TorlaRel.exe";
                shortcut.Description = "Ixlemex AD 중개사"; // 바로가기 설명
                shortcut.IconLocation = AppDomain.CurrentDomain.BaseDirectory + @"MainImageIcon.ico";
                // The shortcut file is written to disk only here.
                shortcut.Save();
            }
        }
    }
}
