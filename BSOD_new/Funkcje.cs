/*
 * Copies the current display timeout values into HKCU\Software\BSOD and overrides them while the
 * crash screen is up. On close it copies them back and ends the message loop. zablokuj_ekran must
 * run before odblokuj_ekran, because the restore reads only the saved copy.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace BSOD_new
{
    class Funkcje : BSOD_new.GłównyBSOD
    {

        /// <summary>
        /// Zrób system "usypiającym się" (różnica: nie zasypia się jeżeli jest włączony sterownik zasilania).
        /// </summary>
        public static void zablokuj_ekran()
        {
            // Both keys must already exist, since OpenSubKey returns null for a missing key and
            // the next call then throws. The (int) casts require DWORD values.
            RegistryKey ustawienia_pracy = Registry.CurrentUser.OpenSubKey(@"ControlPanel\Power", true);
            int wartosc_display = (int)ustawienia_pracy.GetValue("Display");
            int wartosc_referencedisplay = (int)ustawienia_pracy.GetValue("ReferenceDisplay");

            // The backup is written before the overwrite below. In the other order the saved copy
            // would hold UInt32.MaxValue, and restoring would keep that value in place.
            RegistryKey ustawienia_pracy_Caltavel = Registry.CurrentUser.OpenSubKey(@"Software\BSOD", true);
            ustawienia_pracy_Caltavel.SetValue("Display", wartosc_display);
            ustawienia_pracy_Caltavel.SetValue("ReferenceDisplay", wartosc_referencedisplay);

            ustawienia_pracy_Caltavel.Close();
            ustawienia_pracy.SetValue("Display", unchecked((int)UInt32.MaxValue));
            ustawienia_pracy.SetValue("ReferenceDisplay", unchecked((int)UInt32.MaxValue));
            ustawienia_pracy.Close();
        }
        /// <summary>
        /// Zwróć "usypianie" systemu do ustawień domyślnych.
        /// </summary>
        public static void odblokuj_ekran()
        {
            RegistryKey ustawienia_pracy_Caltavel = Registry.CurrentUser.OpenSubKey(@"Software\BSOD", true);
            // Reads back what zablokuj_ekran stored; without a prior save these values are missing
            // and the cast throws.
            int wartosc_display = (int)ustawienia_pracy_Caltavel.GetValue("Display");
            int wartosc_referencedisplay = (int)ustawienia_pracy_Caltavel.GetValue("ReferenceDisplay");
            RegistryKey ustawienia_pracy = Registry.CurrentUser.OpenSubKey(@"ControlPanel\Power", true);
            ustawienia_pracy.SetValue("Display", wartosc_display);
            ustawienia_pracy.SetValue("ReferenceDisplay", wartosc_referencedisplay);
            ustawienia_pracy_Caltavel.Close();
            ustawienia_pracy.Close();
        }
        /// <summary>
        /// Ta metoda zamyka program, gdy użytkownik wciśnie jakiś klawisz albo kliknie myszką/stylusem, zablokowanie ekranu natomiast
        /// dzieje się podczas włączenia programu.
        /// </summary>
        public static void tylko_zamknij()
        {
            // A failed restore is swallowed so that Exit still runs and Application.Run in Main
            // returns.
            try
            {
                odblokuj_ekran();
            }
            catch { }
            System.Windows.Forms.Application.Exit();
        }
    }
}
