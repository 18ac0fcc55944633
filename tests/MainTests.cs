/*
 * Tests run the application's entry assembly on a worker thread, capture and close the first form
 * it opens once its message loop goes idle, and check that form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using HID_Test_Application;
using Xunit;

public class MainTests
{
    static Form Start(params string[] args)
    {
        Form shown = null;
        EventHandler close = (s, e) =>
        {
            shown = Application.OpenForms[0];
            shown.Close();
        };
        Thread run = new Thread(() =>
        {
            // The handler is attached on the worker thread, so it fires when that thread's message
            // loop goes idle.
            Application.Idle += close;
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(MainCode).Assembly.Location, args);
            Application.Idle -= close;
        });
        run.Start();
        run.Join();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        return shown;
    }

    [Fact]
    public void StartOpensMainWindowInNamedMode()
    {
        Assert.IsType<frmMain>(Start("Maximized"));
        Assert.Equal(FormWindowState.Maximized, new frmMain().WindowState);
    }

    [Fact]
    public void SecondCopyShowsErrorBox()
    {
        // Owning this named mutex beforehand means the launched program finds it already held.
        using (Mutex held = new Mutex(true, "HID_Test_Application"))
        {
            Assert.Equal("cap", Start().Text);
            held.ReleaseMutex();
        }
    }
}
