/*
 * Stand-in for the device's registry, which Mono keeps in files. It creates the keys that the
 * device and the installer would hold and that both programs only open: HKLM\nls with
 * DefaultLCID (1045 Polish when that is the argument, otherwise 1033), HKCU\ControlPanel\Power
 * with the DWORD values Display and ReferenceDisplay, and HKCU\Software\BSOD, whose stored values
 * are left alone.
 */
using Microsoft.Win32;

namespace registry
{
    static class Program
    {
        static void Main(string[] args)
        {
            int lcid = args.Length > 0 && args[0] == "1045" ? 1045 : 1033;
            RegistryKey nls = Registry.LocalMachine.CreateSubKey(@"nls");
            nls.SetValue("DefaultLCID", lcid);
            nls.Close();
            RegistryKey zasilanie = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Power");
            zasilanie.SetValue("Display", 60);
            zasilanie.SetValue("ReferenceDisplay", 60);
            zasilanie.Close();
            Registry.CurrentUser.CreateSubKey(@"Software\BSOD").Close();
        }
    }
}
