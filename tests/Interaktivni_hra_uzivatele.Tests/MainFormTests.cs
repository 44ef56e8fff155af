/*
 * Tests the game window end to end through xUnit. They reach its private menu items, panels,
 * timer, board model, load method and stone click handler by reflection, as the player would.
 * Boards are written to a temp file and loaded through the window's own load method. Each check
 * reads the board twice, from the column model and from the stone controls placed on a 30 px grid,
 * and expects both to match. A Windows Forms timer answers modal windows from inside their message
 * loop, so it must be armed before the click that opens one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Interaktivni_hra_uzivatele.Tests
{
    /// <summary>
    /// Drives MainForm through its own menu items, stones and dialogs, as a player does.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        // Board A: no line yet. Swapping (2, 6) with (2, 7) makes a row of 5s at the bottom, swapping
        // (6, 7) with (7, 7) a column of 6s on the right. Every digit of a refill line is queued, the
        // one digit of column 4 too.
        private static readonly string[] DeskaA =
        {
            "12341234", "34123412", "12341234", "34123412", "12341234", "34123416", "12541236", "55123462",
            "651", "562", "663", "12", "1", "12", "12", "34512"
        };

        // Board B: swapping (2, 7) with (3, 7) makes a row of 5s; the fall after it a row of 6s.
        private static readonly string[] DeskaB =
        {
            "12341234", "34123412", "12341234", "34123412", "12341234", "34123412", "16641234", "55653412",
            "123", "2341", "3421", "412", "12", "12", "12", "12"
        };

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a freshly
        /// constructed window.
        /// </summary>
        private readonly MainForm _form = new MainForm();
        /// <summary>
        /// GetTempFileName creates an empty file and returns its path; Nacti overwrites it and
        /// Dispose deletes it.
        /// </summary>
        private readonly string _soubor = Path.GetTempFileName();

        public MainFormTests()
        {
            // Showing the window and pumping pending messages lets its layout settle before the
            // first menu click or reflection lookup.
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
            File.Delete(_soubor);
        }

        private T Pole<T>(object o, string jmeno)
        {
            // Reads a private instance field by its exact name; a wrong name makes GetField return
            // null, and the test fails with a NullReferenceException.
            return (T)o.GetType().GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private ToolStripMenuItem Menu(string jmeno) => Pole<ToolStripMenuItem>(_form, jmeno);

        private Control Panel(string jmeno) => Pole<Control>(_form, jmeno);

        private void Nacti(string[] radky)
        {
            // Writes the lines and calls LoadAndStart with the path directly, so no file dialog
            // opens; an exception inside it arrives wrapped in a TargetInvocationException.
            File.WriteAllLines(_soubor, radky);
            _form.GetType().GetMethod("LoadAndStart", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_form, new object[] { _soubor });
        }

        private KamenUserControl Kamen(int x, int y)
        {
            // Stones are found by position, 30 px per cell, so (2, 6) is the stone at (60, 180);
            // Single fails if no stone or several stones sit there.
            return Panel("hraPanel").Controls.Cast<KamenUserControl>()
                .Single(k => k.Location == new System.Drawing.Point(30 * x, 30 * y));
        }

        /// <summary>
        /// A click on the stone's panel, which covers the whole stone, as the mouse gives it.
        /// </summary>
        private void Klikni(int x, int y)
        {
            KamenUserControl kamen = Kamen(x, y);
            // Calls the handler as the mouse would, with the stone as sender and a left click at
            // (15, 15).
            kamen.GetType().GetMethod("KamenPanel_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(kamen, new object[] { kamen, new MouseEventArgs(MouseButtons.Left, 1, 15, 15, 0) });
        }

        /// <summary>
        /// The board as the model holds it and as the stones show it, row by row like the file.
        /// </summary>
        private string[] Deska(bool zKamenu)
        {
            // The model is indexed column first, sloupce[x][y], so each row string gathers the
            // y-th entry of every column, and each colour becomes its integer digit.
            List<Barvy>[] sloupce = Pole<List<Barvy>[]>(_form, "_sloupceBarvy");
            return Enumerable.Range(0, 8).Select(y => string.Concat(Enumerable.Range(0, 8)
                .Select(x => (int)(zKamenu ? Kamen(x, y).Barva : sloupce[x][y])))).ToArray();
        }

        private string DoplnovaciRada()
        {
            // Ordering by X gives the refill stones left to right, one per column.
            return string.Concat(Panel("doplnovaciKamenyPanel").Controls.Cast<KamenUserControl>()
                .OrderBy(k => k.Location.X).Select(k => (int)k.Barva));
        }

        /// <summary>
        /// Answers the next modal window (time dialog or message box) once it is open.
        /// </summary>
        private void Odpovez(Action<Form> odpoved)
        {
            // The caller blocks inside ShowDialog, but this timer still ticks in that modal loop.
            // It polls every 100 ms and waits until a visible window other than the main one is
            // open.
            Timer casovac = new Timer { Interval = 100 };
            casovac.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _form && f.Visible);
                if (okno == null)
                    return;
                // Disposing the timer before answering means it answers only one window.
                casovac.Dispose();
                odpoved(okno);
            };
            casovac.Start();
        }

        private void OdpovezCasovemuLimitu(int sekundy, string tlacitko)
        {
            Odpovez(okno =>
            {
                // The seconds are set before the button is clicked, so OK takes this limit; with
                // the cancel button the value has no effect.
                Pole<NumericUpDown>(okno, "sekundyNumericUpDown").Value = sekundy;
                Pole<Button>(okno, tlacitko).PerformClick();
            });
        }

        private void AssertDeska(string[] ocekavana, string doplnovaci, string skore)
        {
            Assert.Equal(ocekavana, Deska(false));
            Assert.Equal(ocekavana, Deska(true));
            // A count of exactly 64 shows that no stone was left behind or added twice by a move
            // or reload.
            Assert.Equal(64, Panel("hraPanel").Controls.Count);
            Assert.Equal(doplnovaci, DoplnovaciRada());
            Assert.Equal(skore, Panel("skoreStatusLabel").Text);
            // After every finished move no stone may stay selected.
            Assert.DoesNotContain(Panel("hraPanel").Controls.Cast<KamenUserControl>(), k => k.Checked);
        }

        [Fact]
        public void Start_ZobraziMenuBezDesky()
        {
            Assert.Equal("Jewels", _form.Text);
            // Ampersands mark mnemonic letters, and the empty text is the separator between
            // loading and quitting.
            Assert.Equal(new[] { "&Hra", "Ná&pověda" }, _form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(new[] { "&Nová hra", "N&ačíst hru...", "", "&Konec" },
                Menu("hraToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(new[] { "&Bez časového limitu", "&S časovým limitem" },
                Menu("nováHraToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Empty(Panel("hraPanel").Controls);
            Assert.False(Panel("casLabel").Visible);
        }

        [Fact]
        public void NovaHra_NahradiStarouDeskuNahodnouVeSestiBarvach()
        {
            var barvy = new HashSet<Barvy>();
            // A second new game checks that the old stones are replaced rather than added, and it
            // doubles the sample of colours.
            for (int hra = 0; hra < 2; hra++)
            {
                Menu("bezČasovéhoLimituToolStripMenuItem").PerformClick();
                Assert.Equal(64, Panel("hraPanel").Controls.Count);
                Assert.Equal(8, Panel("doplnovaciKamenyPanel").Controls.Count);
                Assert.All(Pole<List<Barvy>[]>(_form, "_sloupceBarvy"), sloupec => Assert.Equal(8, sloupec.Count));
                // Right after a new game each column queue holds exactly one waiting colour, the
                // one shown in the refill row.
                Assert.All(Pole<Queue<Barvy>[]>(_form, "_noveSloupceBarvy"), fronta => Assert.Single(fronta));
                Assert.Equal(Deska(false), Deska(true));
                Assert.Equal("0", Panel("skoreStatusLabel").Text);
                Assert.False(Pole<Timer>(_form, "hraTimer").Enabled);
                barvy.UnionWith(Panel("hraPanel").Controls.Cast<KamenUserControl>().Select(k => k.Barva));
            }
            // 128 random stones all miss one colour once in about 10^10 runs.
            Assert.Equal(Enumerable.Range(1, 6), barvy.Select(b => (int)b).OrderBy(b => b));
        }

        [Fact]
        public void HraSCasovymLimitem_OdpocitavaKonciANacteniAStornoZachovajiRezim()
        {
            Timer hraTimer = Pole<Timer>(_form, "hraTimer");
            // With a limit of one second the countdown ends within the loop below.
            OdpovezCasovemuLimitu(1, "OKButton");
            Menu("sČasovýmLimitemToolStripMenuItem").PerformClick();
            Assert.True(hraTimer.Enabled);
            Assert.True(Panel("casLabel").Visible);
            Assert.Equal("0:01", Panel("casStatusLabel").Text);

            string zprava = null;
            // Armed before waiting so that the end-of-game message box is captured and closed.
            Odpovez(okno => { zprava = okno.Text; okno.Close(); });
            Stopwatch hodiny = Stopwatch.StartNew();
            // Pumping messages lets the game timer tick; the five-second bound stops the test if
            // the game never ends.
            while (hraTimer.Enabled && hodiny.ElapsedMilliseconds < 5000)
                Application.DoEvents();
            Assert.False(hraTimer.Enabled);
            Assert.Equal("Konec hry", zprava);
            Assert.Equal("0:00", Panel("casStatusLabel").Text);
            // A disabled board gives its stones no click.
            Assert.All(Panel("hraPanel").Controls.Cast<Control>(), k => Assert.False(k.Enabled));

            // A loaded game keeps the time mode and counts down from the full limit.
            Nacti(DeskaA);
            Assert.True(hraTimer.Enabled);
            Assert.Equal("0:01", Panel("casStatusLabel").Text);
            Assert.True(Kamen(0, 0).Enabled);

            // Cancelling the limit dialog switches the time mode off entirely, even though a game
            // with a limit is running, and leaves the board in place.
            OdpovezCasovemuLimitu(30, "stornoButton");
            Menu("sČasovýmLimitemToolStripMenuItem").PerformClick();
            Assert.False(hraTimer.Enabled);
            Assert.False(Panel("casLabel").Visible);
            Assert.Equal("", Panel("casStatusLabel").Text);
            Assert.Equal(64, Panel("hraPanel").Controls.Count);
        }

        [Fact]
        public void NacistHru_NahradiDeskuASouborem_StornoHruNecha()
        {
            Menu("bezČasovéhoLimituToolStripMenuItem").PerformClick();
            Nacti(DeskaA);
            // The refill row shows the front of each queue line: 651, 562, 663, 12, 1, 12, 12 and
            // 34512 give 6, 5, 6, 1, 1, 1, 1 and 3.
            AssertDeska(DeskaA.Take(8).ToArray(), "65611113", "0");

            // The window that the menu item opens is closed without a choice; board, refill row
            // and score stay as loaded.
            Odpovez(okno => okno.Close());
            Menu("načístHruToolStripMenuItem").PerformClick();
            AssertDeska(DeskaA.Take(8).ToArray(), "65611113", "0");
        }

        [Fact]
        public void Tah_ProhodiKamenyRadaZmiziASloupecSeDoplni()
        {
            Nacti(DeskaA);
            Klikni(2, 6);
            Assert.True(Kamen(2, 6).Checked);
            // The swap lines up 5, 5, 5 in row 7, and columns 0 to 2 each fall by one. They take
            // 6, 5 and 6 from their queues at the top, so the refill row now shows 5, 6 and 6
            // there, and the score rises by 3.
            Klikni(2, 7);
            AssertDeska(new[] { "65641234", "12323412", "34141234", "12323412", "34141234", "12323416", "34141236", "12123462" },
                "56611113", "3");

            // Swapping the 6 at (6, 7) into column 7 stacks three 6s there. Column 7 falls by
            // three and takes 3, 4 and 5 from its queue, so 5 lands on top, and the refill row
            // then shows the next 1.
            Klikni(7, 7);
            Klikni(6, 7);
            AssertDeska(new[] { "65641235", "12323414", "34141233", "12323414", "34141232", "12323414", "34141232", "12123424" },
                "56611111", "6");
        }

        [Fact]
        public void Tah_BezRadyNicNepohneAJinyKamenSeVybere()
        {
            string[] deska = DeskaA.Take(8).ToArray();
            Nacti(DeskaA);
            Klikni(4, 0);
            // These neighbours make no line when swapped, so board, refill row and score stay
            // unchanged.
            Klikni(5, 0);
            AssertDeska(deska, "65611113", "0");

            // A stone that is no neighbour is selected instead, and the next swap starts from it.
            Klikni(0, 0);
            Klikni(2, 7);
            Assert.False(Kamen(0, 0).Checked);
            Assert.True(Kamen(2, 7).Checked);
            // This completes the same swap that scores 3 in the test above.
            Klikni(2, 6);
            Assert.Equal("3", Panel("skoreStatusLabel").Text);
        }

        [Fact]
        public void Tah_PadKamenuUdelaNovouRaduAZmizi()
        {
            Nacti(DeskaB);
            Klikni(2, 7);
            // The swap clears three 5s in row 7. The fall brings 1, 6, 6 down next to the 6 at (3,
            // 7), which clears as well, so one move scores 6.
            Klikni(3, 7);
            AssertDeska(new[] { "13441234", "12343412", "32321234", "14143412", "32321234", "14143412", "32321234", "14143412" },
                "24211111", "6");
        }

        [Fact]
        public void Konec_ZavreOkno()
        {
            Menu("konecToolStripMenuItem").PerformClick();
            // Either outcome counts, since closing may dispose the window or only hide it.
            Assert.True(_form.IsDisposed || !_form.Visible);
        }

        [Fact]
        public void Napoveda_ZobraziZpravu()
        {
            string zprava = null;
            // The message box opens modally on the click, so its answer is armed first and its
            // caption is recorded.
            Odpovez(okno => { zprava = okno.Text; okno.Close(); });
            Menu("nápovědaToolStripMenuItem").PerformClick();
            Assert.Equal("Nápověda", zprava);
        }
    }
}
