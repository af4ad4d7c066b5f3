/*
 * Drives the options window as a user would, reaching its private controls by reflection through
 * Pole and clicking menu items with PerformClick. Język sets the system language in HKLM\nls, and
 * Ustawienie reads back what was saved under Software\BSOD. Urządzenie builds a throwaway device
 * root and makes it the current directory, so the window's relative Windows\bsod.exe path lands in
 * it. Uruchomiony then tells whether that program was started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using options;
using Xunit;

public class OptionsTests
{
    static T Pole<T>(Opcje okno, string nazwa)
    {
        // GetField returns null for a misspelt field, which shows up as a NullReferenceException.
        return (T)typeof(Opcje).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
    }

    static void Język(int lcid)
    {
        Registry.LocalMachine.CreateSubKey(@"nls").SetValue("DefaultLCID", lcid);
    }

    static object Ustawienie(string nazwa)
    {
        return Registry.CurrentUser.CreateSubKey(@"Software\BSOD").GetValue(nazwa);
    }

    // A device root laid as the README lays it, whose Windows\bsod.exe only leaves a mark that it was started.
    static string Urządzenie()
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(root, "Windows", "StartUp"));
        string bsod = Path.Combine(root, "Windows", "bsod.exe");
        // This bsod.exe is a shell script that only creates the file named started in the root.
        File.WriteAllText(bsod, "#!/bin/sh\ntouch '" + Path.Combine(root, "started") + "'\n");
        Process.Start("chmod", "+x " + bsod).WaitForExit();
        // The link at Windows/StartUp/bsod.lnk points at a file in the root whose name holds
        // backslashes, so a shortcut written under that backslashed name can be read through the
        // slash path; with no such file, the link dangles.
        Process.Start("ln", @"-s '../../Windows\StartUp\bsod.lnk' " + Path.Combine(root, "Windows", "StartUp", "bsod.lnk")).WaitForExit();
        Environment.CurrentDirectory = root;
        return root;
    }

    static bool Uruchomiony(string root)
    {
        // Polls up to 50 x 100 ms = 5 s, so the tests that expect no start always wait the full
        // five seconds.
        for (int i = 0; i < 50 && !File.Exists(Path.Combine(root, "started")); i++)
            Thread.Sleep(100);
        return File.Exists(Path.Combine(root, "started"));
    }

    [Fact]
    public void Labels_follow_the_system_language()
    {
        Język(1045);
        Opcje okno = new Opcje();
        // LCID 1045 gives the Polish strings, and 1033 gives the English ones.
        Assert.Equal("Opcje", okno.Text);
        Assert.Equal("Uruchamiaj przy starcie", Pole<CheckBox>(okno, "run_at_start").Text);
        Assert.Equal("Losowy", Pole<ComboBox>(okno, "trybCombo").Items[0]);

        Język(1033);
        okno = new Opcje();
        Assert.Equal("Options", okno.Text);
        Assert.Equal("OK (Run)", Pole<MenuItem>(okno, "menuItem1").Text);
        Assert.Equal("Fixed time", Pole<ComboBox>(okno, "trybCombo").Items[1]);

        // A device without HKLM\nls gets English.
        Registry.LocalMachine.DeleteSubKeyTree("nls");
        Assert.Equal("Options", new Opcje().Text);
    }

    [Fact]
    public void Fixed_time_shows_the_seconds_and_random_hides_them()
    {
        Język(1033);
        Opcje okno = new Opcje();
        // The form is shown first because a child control's Visible reads false while its form is
        // hidden.
        okno.Show();
        ComboBox tryb = Pole<ComboBox>(okno, "trybCombo");
        ComboBox czas = Pole<ComboBox>(okno, "czas_do_wyboru");
        Assert.False(czas.Visible);
        // Setting SelectedIndex raises SelectedIndexChanged, which toggles the seconds list.
        tryb.SelectedIndex = 1;
        Assert.True(czas.Visible);
        Assert.Equal(new object[] { 10, 1000 }, new[] { czas.Items[0], czas.Items[czas.Items.Count - 1] });
        tryb.SelectedIndex = 0;
        Assert.False(czas.Visible);
        okno.Close();
    }

    [Fact]
    public void OK_Run_saves_the_mode_and_starts_bsod()
    {
        Język(1033);
        string root = Urządzenie();
        Opcje okno = new Opcje();
        Pole<ComboBox>(okno, "trybCombo").SelectedIndex = 1;
        // Index 2 of the seconds list is 30.
        Pole<ComboBox>(okno, "czas_do_wyboru").SelectedIndex = 2;
        Pole<MenuItem>(okno, "menuItem1").PerformClick();
        Assert.Equal(2, Ustawienie("Tryb"));
        Assert.Equal(30, Ustawienie("Czas"));
        Assert.True(Uruchomiony(root));
    }

    [Fact]
    public void OK_Run_with_no_mode_saves_and_starts_nothing()
    {
        Język(1033);
        string root = Urządzenie();
        // Tryb 5 is preset and stays, which shows that nothing is saved when no mode is picked.
        Registry.CurrentUser.CreateSubKey(@"Software\BSOD").SetValue("Tryb", 5);
        Pole<MenuItem>(new Opcje(), "menuItem1").PerformClick();
        Assert.Equal(5, Ustawienie("Tryb"));
        Assert.False(Uruchomiony(root));
    }

    [Fact]
    public void OK_Close_saves_the_mode_and_the_startup_shortcut_without_starting_bsod()
    {
        Język(1033);
        string root = Urządzenie();
        string lnk = Path.Combine(root, "Windows", "StartUp", "bsod.lnk");
        Opcje okno = new Opcje();
        Pole<ComboBox>(okno, "trybCombo").SelectedIndex = 0;
        Pole<CheckBox>(okno, "run_at_start").Checked = true;
        Pole<MenuItem>(okno, "menuItem4").PerformClick();
        Assert.Equal(1, Ustawienie("Tryb"));
        // With run_at_start checked, the shortcut file holds this text.
        Assert.Equal("2#\"\\Windows\\bsod.exe\"" + Environment.NewLine, File.ReadAllText(lnk));
        Assert.False(Uruchomiony(root));

        okno = new Opcje();
        Pole<ComboBox>(okno, "trybCombo").SelectedIndex = 1;
        Pole<ComboBox>(okno, "czas_do_wyboru").SelectedIndex = 0;
        // With run_at_start left unchecked, the same click removes the shortcut, so reading it
        // through the dangling link throws.
        Pole<MenuItem>(okno, "menuItem4").PerformClick();
        Assert.Equal(2, Ustawienie("Tryb"));
        Assert.Equal(10, Ustawienie("Czas"));
        Assert.Throws<FileNotFoundException>(() => File.ReadAllText(lnk));
    }

    [Fact]
    public void About_opens_the_info_window()
    {
        Język(1045);
        Opcje okno = new Opcje();
        okno.Show();
        Pole<MenuItem>(okno, "menuItem3").PerformClick();
        // Single needs exactly one open info window, which the click created.
        info o = Application.OpenForms.OfType<info>().Single();
        Assert.Equal("O programie", o.Text);
        Assert.Equal("Blue Screen Of Death by Caltavel", o.Controls[0].Text);
        o.Close();
        okno.Close();
    }
}
