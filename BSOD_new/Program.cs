/*
 * Waits out a start delay, then switches to the non-sleeping display timeout and runs the crash
 * form until input ends it. The delay is 60 seconds unless Tryb is 1 (random) or 2 (stored Czas).
 * If either read fails, the delay stays at 60.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BSOD_new
{
    static class Program
    {
        [DllImport("coredll.dll")]
        public static extern IntPtr SetCursor(IntPtr hCursor);
        [MTAThread]
        static void Main()
        {
            // A null cursor handle hides the cursor for the whole run.
            SetCursor(IntPtr.Zero);

            System.DateTime koniec = System.DateTime.Now;
            double czas = 60;
            Tryby nowy_tryb = new Tryby();
            try
            {
                if (nowy_tryb.jaki_tryb == 1)//losowanie
                {
                    czas = nowy_tryb.losowanie();
                }
                else if (nowy_tryb.jaki_tryb==2)//określony czas
                {
                    czas = nowy_tryb.okreslony_czas();
                }
            }
            catch{}
            koniec = koniec.AddSeconds(czas);

            // Polls once per second from the moment Main started, so a Czas of 300 shows the form
            // 300 to 301 seconds later.
            while (true)
            {
                if (koniec <= System.DateTime.Now)
                {
                    try
                    {
                        Funkcje.zablokuj_ekran();
                    }
                    catch{}
                    Application.Run(new GłównyBSOD());
                    break;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
    }
}
