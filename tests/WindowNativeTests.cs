/*
 * Runs WindowNative.exe under mono as a separate process and judges it by its printed output and
 * by which test windows get closed. One test opens two forms with unique titles on a thread of
 * their own. It checks that an unknown title closes nothing and that a known title closes just its
 * own window. The other test checks the text printed when no title is given.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WindowNativeTests
{
    static string Run(params string[] args)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowNative.exe");
        // Each argument is put in quotes, so a title with spaces reaches the program as a single
        // argument.
        var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        using (Process program = Process.Start(start))
        {
            // Output is read to the end before WaitForExit, so a full pipe cannot stall the child
            // while the test waits for it.
            string output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();
            return output;
        }
    }

    [Fact]
    public void ClosesOnlyTheWindowWithTheTitle()
    {
        // The GUID makes the titles unlike any other open window's, so only these forms can match.
        string title = "Notes " + Guid.NewGuid().ToString("N");
        var closed = new[] { new ManualResetEventSlim(), new ManualResetEventSlim() };
        var shown = new ManualResetEventSlim();
        var context = new ApplicationContext();
        // The forms live on their own thread with a message loop, so they can handle a close
        // request while the test thread waits.
        var ui = new Thread(() =>
        {
            for (int i = 0; i < 2; i++)
            {
                var form = new Form { Text = title + " " + (i + 1) };
                var formClosed = closed[i];
                form.FormClosed += (sender, e) => formClosed.Set();
                form.Show();
            }
            shown.Set();
            Application.Run(context);
        });
        ui.Start();
        try
        {
            Assert.True(shown.Wait(10000));
            Thread.Sleep(500);

            Assert.Contains("No window titled \"" + title + " 3\" was found.", Run(title + " 3"));
            // Neither form may close within a second of the failed search.
            Assert.False(closed[0].Wait(1000) || closed[1].IsSet);

            Run(title + " 1");
            Assert.True(closed[0].Wait(10000));
            // Closing form 1 leaves form 2 open, though its title differs only in the last digit.
            Assert.False(closed[1].Wait(1000));
        }
        finally
        {
            // ExitThread ends Application.Run on the form thread, so Join can return.
            context.ExitThread();
            ui.Join(10000);
        }
    }

    [Fact]
    public void WithNoArgumentPrintsItsOwnDetails()
    {
        // Line endings are turned into plain newlines first, so the check holds whichever line
        // ending the program writes.
        Assert.Equal(
            "Closes the top-level window that has the given title.\n" +
            "Product version 1.0.0, assembly version 1.0.0.0\n" +
            "WindowNative Copyright 2026 WindowNative\n" +
            "Usage: WindowNative.exe \"<window title>\"\n",
            Run().Replace("\r\n", "\n"));
    }
}
