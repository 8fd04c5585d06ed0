/*
 * Checks that the help viewer and the user-guide file are in the application's startup folder,
 * opens the guide through FileOpenerService, and then ends the process. The checks run in order:
 * both files must exist, the opener must not exit right after starting, the file must open within
 * the 5000 passed to HasFileOpened, and after Kill and WaitForExit the process must have exited.
 * Each check appends one Succeeded or Failed line to DisplayResult.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using TelreRo.Common.Services;
using TelreRo.Common.Services.IntegrationTestService;

namespace AssetManager.Models.IntegrationTests;

public class HelpFileOpenerTest : BaseIntegrationTest
{
    public HelpFileOpenerTest(string name) : base(name)
    { }

    public override void RunTest()
    {
        var file = Application.StartupPath + Path.DirectorySeparatorChar + "hh.exe";
        var arguments = Application.StartupPath + Path.DirectorySeparatorChar + "AssetManagerUserGuide.chm";
        var fop = new FileOpenerService();

        try
        {
            // A missing file throws into the general catch below, so none of the later checks run.
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Could not find file: " + file);
            }

            if (!File.Exists(arguments))
            {
                throw new FileNotFoundException("Could not find file: " + arguments);
            }

            fop.OpenFileWithDefaultApp(file, arguments, false, true);

            if (fop.HasExited)
            {
                DisplayResult += "Failed: The File Open Process exited early." + Environment.NewLine;
            }
            else { DisplayResult += "Succeeded: The File Open Process has started." + Environment.NewLine; }

            if (fop.HasFileOpened(5000))
            {
                DisplayResult += "Succeeded: The Help file opened within the specified timeout." + Environment.NewLine;
            }
            else
            {
                DisplayResult += "Failed: The Help file did not open within the specified timeout." + Environment.NewLine;
            }

            // Kills the process only while it is still running, then waits so the HasExited check
            // below sees the final state.
            if (!fop.HasExited)
            {
                fop.Kill();
                fop.WaitForExit();
            }

            // test that fop has exited
            if (fop.HasExited)
            {
                DisplayResult += "Succeeded: The File Open Process exited." + Environment.NewLine;
            }
            else { DisplayResult += "Failed: The File Open Process did not exit." + Environment.NewLine; }
        }
        catch (Win32Exception wex)
        {
            // Appends rather than assigns, so outcome lines already written before the exception
            // are kept.
            DisplayResult += "Failed: " + wex.Message;
        }
        catch (Exception ex)
        {
            DisplayResult += "Failed: " + ex.Message;
        }
    }
}
