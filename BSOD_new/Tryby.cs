/*
 * Chooses the start delay in seconds from HKCU\Software\BSOD. The Tryb value selects the mode and
 * is read and written through jaki_tryb, and Czas holds the fixed delay.
 */
using Microsoft.Win32;
using System;

namespace BSOD_new
{
    class Tryby
    {
        public int losowanie()
        {
            Random los = new Random();
            // The upper bound is exclusive, so the delay is 10 to 999 seconds.
            return los.Next(10, 1000);
        }
        public int okreslony_czas()
        {
            RegistryKey ustawienia_pracy_Caltavel = Registry.CurrentUser.OpenSubKey(@"Software\BSOD\", true);
            int wartosc = (int)ustawienia_pracy_Caltavel.GetValue("Czas");
            ustawienia_pracy_Caltavel.Close();
            return wartosc;
        }
        private void _jaki_tryb(int co){
            RegistryKey ustawienia_pracy_Caltavel = Registry.CurrentUser.OpenSubKey(@"Software\BSOD", true);
            ustawienia_pracy_Caltavel.SetValue("Tryb",co);
            ustawienia_pracy_Caltavel.Close();
        }
        private int _jaki_tryb()
        {
            RegistryKey ustawienia_pracy_Caltavel = Registry.CurrentUser.OpenSubKey(@"Software\BSOD", true);
            int value = (int)ustawienia_pracy_Caltavel.GetValue("Tryb");
            ustawienia_pracy_Caltavel.Close();
            return value;
        }

        /// <summary>
        /// Not cached: each get reopens the key, and a missing Tryb value throws on the int cast.
        /// </summary>
        public int jaki_tryb
        {
            set { _jaki_tryb(value); }
            get { return _jaki_tryb(); }
        }
        }
}
