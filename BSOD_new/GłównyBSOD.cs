/*
 * Shows a composed crash image in a maximized, topmost form sized to the device screen, and ends
 * the program on any key or tap. The constructor lets the designer build obrazekBSOD. Then
 * sprawdź_rozmiar_ekranu picks the large 640x480 or small 320x240 set from the primary screen's
 * bounds and a random variant index. sklej stacks that variant's top strip, the shared body and
 * its bottom strip into one bitmap for the picture box. Every input handler calls
 * Funkcje.tylko_zamknij, which restores the display timeout and exits the message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace BSOD_new {
    public partial class GłównyBSOD : Form
    {
        public GłównyBSOD()
        {
            // Must come before the size check, because sklej assigns obrazekBSOD.Image and that
            // control only exists after InitializeComponent. In the other order the assignment
            // would throw a NullReferenceException.
            InitializeComponent();
            sprawdź_rozmiar_ekranu();
        }

        /// <summary>
        /// Raised for keys that produce a character, so letter and digit keys close the program
        /// here. The try keeps any exception from the close path inside this handler.
        /// </summary>
        private void GłównyBSOD_KeyPress(object sender, KeyPressEventArgs e)
        {
            try{
                Funkcje.tylko_zamknij();
            }
            catch { }
        }

        /// <summary>
        /// Wybierz rozmiar screena zależnie od wielkości okna. Opcje: 320x240 lub 640x480.Należy zamienić na zamienić na duży gdy
        /// okno jest duże, i mały w przeciwnym wypadku (140x40 nie wchodzi w grę - problem skalowania).
        /// </summary>
        public void sprawdź_rozmiar_ekranu()
        {
            // Bottom and Right are edge coordinates, and they equal height and width because the
            // primary screen starts at 0,0. Convert.ToInt16 would throw OverflowException for a
            // value above 32767.
            int wysokosc = Convert.ToInt16(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Bottom);
            int szerokosc = Convert.ToInt16(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Right);
            // Next(8) returns 0 to 7, one index per stored variant, so each run shows one of eight
            // images at random.
            System.Random los = new System.Random();
            // Branches are tried in order with inclusive bounds, so ties go to the earliest match.
            // A 320x240 landscape screen, or anything up to that size, lands here and gets the
            // small set. Screens of 640x480 or 800x480 fail this test and take the next branch.
            // Any other screen wider than 320, such as a 480x640 portrait one, gets the large set in
            // the third branch.
            if (wysokosc <= 240 & szerokosc <= 320 & wysokosc<=szerokosc)
            {
                sklej(RozmiarScreenów.Mały, los.Next(8));
            }
            else if (wysokosc >= 240 & szerokosc >= 320 & wysokosc<=szerokosc)
            {
                sklej(RozmiarScreenów.Duży, los.Next(8));
            }
            else if (szerokosc > 320)
            {
                sklej(RozmiarScreenów.Duży, los.Next(8));
            }
            else if (wysokosc >= 240 & szerokosc <= 320)
            {
                sklej(RozmiarScreenów.Mały, los.Next(8));
            }
        }

        /// <summary>
        /// Selects both the resource class and the canvas in sklej: Duży draws DużeScreeny onto
        /// 640x480, and Mały draws MałeScreeny onto 320x240.
        /// </summary>
        public enum RozmiarScreenów
        {
            Duży,
            Mały
        }

        /// <summary>
        /// Metoda odpowiedzialna za składanie screenów. Należy wklejać screeny w kolejności jak bitmapy w
        /// przygotowanym pliku zasobów.
        /// </summary>
        public void sklej(RozmiarScreenów rozmiar, int ktory)
        {

            // Each branch draws three layers in order onto a blank canvas: the variant's top strip
            // at y 0, the shared body below it, then the variant's bottom strip, which covers any
            // body pixels that reach its offset. A ktory outside 0 to 7 matches no branch and
            // leaves the picture box image as it was.
            switch (rozmiar)
            {
                case RozmiarScreenów.Duży:
                    {


                    
                        // Index n uses resources D(n+1)a and D(n+1)b, so 0 gives D1a and D1b and 7
                        // gives D8a and D8b. Every large branch shares Dbody and the same offsets.
                        if (ktory == 0)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D1a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D1b;
                            // The canvas size fixes the large layout; anything drawn past 640 wide
                            // or 480 tall is clipped.
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            // The body starts 80 pixels down, under the top strip. The bottom
                            // strip at y 294 then has 480 minus 294 = 186 pixels before the canvas
                            // edge.
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            // Only the Graphics is disposed; the bitmap is kept because the
                            // picture box keeps drawing from it after this method returns.
                            gr.Dispose();
                            // StretchImage scales the 640x480 result to the picture box. The
                            // designer anchors that box on all four sides, so it follows the
                            // maximized form and fills the screen at any resolution.
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 1)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D2a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D2b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 2)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D3a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D3b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 3)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D4a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D4b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 4)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D5a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D5b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 5)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D6a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D6b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 6)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D7a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D7b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 7)
                        {
                            System.Drawing.Bitmap screen = DużeScreeny.D8a;
                            System.Drawing.Bitmap napis = DużeScreeny.Dbody;
                            System.Drawing.Bitmap kondi = DużeScreeny.D8b;

                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(640, 480);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 80);
                            gr.DrawImage(kondi, 0, 294);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        // Ends the large case; C# forbids falling through into the next case
                        // section, so this break is required.
                        break;
                    }
              
                case RozmiarScreenów.Mały:
                    {
                        // Small branches mirror the large ones with MałeScreeny and offsets for
                        // the smaller canvas. Index n uses M(n+1)a and M(n+1)b, with the shared
                        // Mbody at y 40 and the bottom strip at y 146.
                        if (ktory == 0)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M1a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M1b;
                            // The picture box stretches this 320x240 canvas to the form, so on a
                            // 240x320 portrait screen the image is scaled to the other aspect
                            // ratio.
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            // The bottom strip gets 240 minus 146 = 94 pixels before the canvas
                            // edge; anything taller is clipped.
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 1)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M2a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M2b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 2)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M3a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M3b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 3)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M4a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M4b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 4)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M5a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M5b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 5)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M6a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M6b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 6)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M7a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M7b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }
                        else if (ktory == 7)
                        {
                            System.Drawing.Bitmap screen = MałeScreeny.M8a;
                            System.Drawing.Bitmap napis = MałeScreeny.Mbody;
                            System.Drawing.Bitmap kondi = MałeScreeny.M8b;
                            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(320, 240);
                            System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(bitmap);
                            gr.DrawImage(screen, 0, 0);
                            gr.DrawImage(napis, 0, 40);
                            gr.DrawImage(kondi, 0, 146);
                            gr.Dispose();
                            this.obrazekBSOD.Image = bitmap;
                        }

                        // Ends the small case, as a C# switch section requires.
                        break;
                    }
            }
        }

        /// <summary>
        /// Arrow keys produce no character, so KeyPress never sees them; this handler closes on the
        /// four arrows and Enter. Each key matches at most one test, so tylko_zamknij runs once per
        /// key here.
        /// </summary>
        private void GłównyBSOD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                Funkcje.tylko_zamknij();
            }
            if (e.KeyCode == Keys.Down)
            {
                Funkcje.tylko_zamknij();
            }
            if (e.KeyCode == Keys.Left)
            {
                Funkcje.tylko_zamknij();
            }
            if (e.KeyCode == Keys.Right)
            {
                Funkcje.tylko_zamknij();
            }
            if (e.KeyCode == Keys.Enter)
            {
                Funkcje.tylko_zamknij();
            }
        }
        /// <summary>
        /// A completed tap on the picture box closes the program.
        /// </summary>
        private void obrazekBSOD_Click(object sender, EventArgs e)
        {
            Funkcje.tylko_zamknij();
        }
        /// <summary>
        /// MouseDown fires as soon as the stylus touches, before Click, so closing starts on the
        /// touch itself rather than on release.
        /// </summary>
        private void obrazekBSOD_MouseDown(object sender, MouseEventArgs e)
        {
            Funkcje.tylko_zamknij();
        }
        /// <summary>
        /// The picture box is anchored to fill the form, so this handler only sees taps on any part
        /// of the form that the image does not cover.
        /// </summary>
        private void GłównyBSOD_MouseDown(object sender, MouseEventArgs e)
        {
            Funkcje.tylko_zamknij();
        }
    }
}
