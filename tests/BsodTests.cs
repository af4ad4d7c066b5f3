/*
 * Exercises the BSOD_new program through Tryby's registry-backed mode and delay,
 * Program.SetCursor, Funkcje.zablokuj_ekran and the crash-screen form GłównyBSOD. All tests share
 * the HKCU keys Software\BSOD and ControlPanel\Power, so parallel runs are turned off. Private
 * form handlers are reached by reflection through Wywołaj.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BSOD_new;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BsodTests
{
    /// <summary>
    /// CreateSubKey returns the key even when it is missing, and each call gives a fresh handle.
    /// </summary>
    static RegistryKey Bsod()
    {
        return Registry.CurrentUser.CreateSubKey(@"Software\BSOD");
    }

    // Each read opens the key anew, so that it sees what the program's own handles wrote.
    static object Zasilanie(string nazwa)
    {
        return Registry.CurrentUser.OpenSubKey(@"ControlPanel\Power").GetValue(nazwa);
    }

    /// <summary>
    /// Sets a known starting point for the power values, which zablokuj_ekran saves and the close
    /// handlers restore.
    /// </summary>
    static void Zasilanie(int display, int reference)
    {
        RegistryKey power = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Power");
        power.SetValue("Display", display);
        power.SetValue("ReferenceDisplay", reference);
        power.Close();
    }

    static void Wywołaj(GłównyBSOD form, string handler, EventArgs e)
    {
        // The handlers are private instance methods, called with the form as sender; a misspelt
        // name leaves GetMethod null, and exceptions raised inside arrive wrapped in
        // TargetInvocationException.
        typeof(GłównyBSOD).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
    }

    [Fact]
    public void Delay_follows_Tryb()
    {
        Tryby tryby = new Tryby();
        Bsod().DeleteValue("Tryb", false);
        // A missing Tryb throws, so Main keeps its 60 seconds.
        Assert.ThrowsAny<Exception>(() => tryby.jaki_tryb);

        // Setting jaki_tryb stores the mode, and okreslony_czas returns the Czas value written
        // just before.
        tryby.jaki_tryb = 2;
        Bsod().SetValue("Czas", 5);
        Assert.Equal(2, tryby.jaki_tryb);
        Assert.Equal(5, tryby.okreslony_czas());

        tryby.jaki_tryb = 1;
        Assert.Equal(1, tryby.jaki_tryb);
        // In random mode the delay comes from losowanie and must fall between 10 and 999.
        Assert.InRange(tryby.losowanie(), 10, 999);
    }

    [Fact]
    public void SetCursor_returns_the_cursor_it_replaces()
    {
        Program.SetCursor(new IntPtr(7));
        // Each call hands back the cursor it replaced: 7 after 7 was set, then zero once zero is
        // set.
        Assert.Equal(new IntPtr(7), Program.SetCursor(IntPtr.Zero));
        Assert.Equal(IntPtr.Zero, Program.SetCursor(IntPtr.Zero));
    }

    [Fact]
    public void Blocking_saves_the_power_values_and_keeps_the_display_on()
    {
        Zasilanie(60, 30);
        Funkcje.zablokuj_ekran();
        Assert.Equal(60, Bsod().GetValue("Display"));
        Assert.Equal(30, Bsod().GetValue("ReferenceDisplay"));
        // The display timeouts are set to 0xFFFFFFFF as DWORDs, which read back as int -1.
        Assert.Equal(unchecked((int)UInt32.MaxValue), Zasilanie("Display"));
        Assert.Equal(unchecked((int)UInt32.MaxValue), Zasilanie("ReferenceDisplay"));
    }

    [Fact]
    public void Crash_screen_is_composed_for_each_set()
    {
        GłównyBSOD form = new GłównyBSOD();
        // The tests run on a 640x480 screen, which takes the large set.
        Assert.Equal(new Size(640, 480), form.obrazekBSOD.Image.Size);
        Assert.True(form.TopMost);
        Assert.Equal(FormWindowState.Maximized, form.WindowState);

        // The small set composes a 320x240 canvas from three pieces.
        form.sklej(GłównyBSOD.RozmiarScreenów.Mały, 7);
        Bitmap mały = (Bitmap)form.obrazekBSOD.Image;
        Assert.Equal(new Size(320, 240), mały.Size);
        // Top strip, body and bottom strip each cover their rows of the canvas.
        foreach (int y in new[] { 0, 39, 40, 145, 146, 239 })
            Assert.Equal(255, mały.GetPixel(160, y).A);

        // Index 8 and index -1 leave the image untouched: it is the very same Bitmap object as
        // before.
        form.sklej(GłównyBSOD.RozmiarScreenów.Duży, 8);
        Assert.Same(mały, form.obrazekBSOD.Image);
        form.sklej(GłównyBSOD.RozmiarScreenów.Duży, -1);
        Assert.Same(mały, form.obrazekBSOD.Image);
        form.Dispose();
    }

    // Screen.PrimaryScreen is read once an application domain, so a new domain on its own
    // 480x640 display sees a portrait VGA screen.
    [Fact]
    public void Portrait_VGA_screen_takes_the_large_set()
    {
        // Waits up to 50 x 100 ms = 5 s for the X server's socket before pointing DISPLAY at it;
        // the finally block restores DISPLAY and kills the server even if an assertion fails.
        Process xvfb = Process.Start("Xvfb", ":98 -screen 0 480x640x24");
        string display = Environment.GetEnvironmentVariable("DISPLAY");
        for (int i = 0; i < 50 && !File.Exists("/tmp/.X11-unix/X98"); i++)
            Thread.Sleep(100);
        Environment.SetEnvironmentVariable("DISPLAY", ":98");
        try
        {
            AppDomain portret = AppDomain.CreateDomain("portret", null, AppDomain.CurrentDomain.SetupInformation);
            portret.DoCallBack(Obraz);
            Assert.Equal(new Size(640, 480), portret.GetData("obraz"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("DISPLAY", display);
            xvfb.Kill();
        }
    }

    static void Obraz()
    {
        AppDomain.CurrentDomain.SetData("obraz", new GłównyBSOD().obrazekBSOD.Image?.Size);
    }

    [Fact]
    public void Keys_and_taps_close_and_restore_the_power_values()
    {
        GłównyBSOD form = new GłównyBSOD();
        Zasilanie(60, 30);
        Funkcje.zablokuj_ekran();

        // A key that is neither a character, an arrow nor Enter leaves the screen up.
        Wywołaj(form, "GłównyBSOD_KeyDown", new KeyEventArgs(Keys.F1));
        Assert.Equal(unchecked((int)UInt32.MaxValue), Zasilanie("Display"));

        // An arrow key closes the screen and writes 60 and 30 back.
        Wywołaj(form, "GłównyBSOD_KeyDown", new KeyEventArgs(Keys.Left));
        Assert.Equal(60, Zasilanie("Display"));
        Assert.Equal(30, Zasilanie("ReferenceDisplay"));

        foreach (string handler in new[] { "GłównyBSOD_KeyPress", "obrazekBSOD_MouseDown", "GłównyBSOD_MouseDown" })
        {
            // Blocking again before each handler sets Display to -1, so only that handler can
            // bring back 60.
            Funkcje.zablokuj_ekran();
            EventArgs e = handler.EndsWith("KeyPress") ? (EventArgs)new KeyPressEventArgs('a') : new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Wywołaj(form, handler, e);
            Assert.Equal(60, Zasilanie("Display"));
        }
        form.Dispose();
    }
}
