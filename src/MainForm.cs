using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Interaktivni_hra_uzivatele
{
	public partial class MainForm : Form
	{
        private bool _loaded = false;

        private Queue<Barvy>[] _noveSloupceBarvy = new Queue<Barvy>[8];
        private List<Barvy>[] _sloupceBarvy = new List<Barvy>[8];
        private int stoneCheckedX = 0;
        private int stoneCheckedY = 0;
        private int _skore = 0;
        private bool _sCasovymLimitem = false;
        private TimeSpan _zbyvajiciCas;
        private Random _nahoda = new Random();

		public MainForm()
		{
			InitializeComponent();
            // Hidden until the time-limit dialog confirms a limit.
            casLabel.Hide();
            for (int i = 0; i < 8; i++)
            {
                _noveSloupceBarvy[i] = new Queue<Barvy>();
                _sloupceBarvy[i] = new List<Barvy>();
            }
		}

		private void bezČasovéhoLimituToolStripMenuItem_Click(object sender, EventArgs e)
		{
            casLabel.Hide();
            // Cleared so StartGame builds a random board instead of keeping a loaded one.
            _loaded = false;
            _sCasovymLimitem = false;
            StartGame();
		}

		private void sČasovýmLimitemToolStripMenuItem_Click(object sender, EventArgs e)
		{
            TimeSelectForm timeSelectForm = new TimeSelectForm();

            DialogResult result = timeSelectForm.ShowDialog();
            timeSelectForm.Dispose();

            if (result == DialogResult.OK)
            {
                // The label shows only after OK; the game starts either way, even after Storno.
                if(Program.UserSelectedTime)
                {
                    casLabel.Show();
                }
            }
            _sCasovymLimitem = Program.UserSelectedTime;
            _loaded = false;
            StartGame();
		}

        /// <summary>
        /// Without a path the player picks the file in an open-file dialog.
        /// </summary>
        private void LoadAndStart(string path = null)
        {
            OpenFileDialog openFile = new OpenFileDialog();

            openFile.Multiselect = false;
            DialogResult result = path == null ? openFile.ShowDialog() : DialogResult.OK;

            if(result == DialogResult.OK)
            {
                VyprazdniHru();

                path = path ?? openFile.FileName;

                using (StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open)))
                {
                    int i = 0;
                    while (true)
                    {
                        string line = sr.ReadLine();

                        if (line == null)
                        {
                            break;
                        }
                        else
                        {
                            if (i <= 7)
                            {
                                for (int j = 0; j < 8; j++)
                                {
                                    // Each of the first eight lines needs at least eight digits:
                                    // character j is the stone in column j of row i. A shorter
                                    // line or a non-digit throws.
                                    Barvy barva = (Barvy) Convert.ToInt32(Convert.ToString(line[j]));
                                    _sloupceBarvy[j].Add(barva);
                                    hraPanel.Controls.Add(new KamenUserControl(barva, j, i));
                                    hraPanel.Controls[hraPanel.Controls.Count - 1].MouseClick += StoneChecked;
                                }
                            }
                            else
                            {
                                // Line nine onward fills refill queues, one line per column: line
                                // nine feeds column 0. More than sixteen lines would index past
                                // column 7.
                                for(int j = 0; j < line.Length; j++)
                                {
                                    Barvy barva = (Barvy) Convert.ToInt32(Convert.ToString(line[j]));
                                    _noveSloupceBarvy[i - 8].Enqueue(barva);
                                    // Only the head of each refill queue is shown.
                                    if (j == 0)
                                        doplnovaciKamenyPanel.Controls.Add(new KamenUserControl(barva, i - 8, 0));
                                }
                            }

                            i++;
                        }
                    }
                }

                // Set before StartGame so the loaded board is not replaced by a random one.
                _loaded = true;
                StartGame();
            }
        }

        private void VyprazdniHru()
        {
            // Every column is emptied first, so a new or loaded board replaces the current one
            // rather than extending it.
            for(int k = 0; k < 8; k++)
            {
                _noveSloupceBarvy[k].Clear();
                _sloupceBarvy[k].Clear();
            }
            hraPanel.Controls.Clear();
            doplnovaciKamenyPanel.Controls.Clear();
        }

        private void StartGame()
        {
            // r.Next(1, 7) returns 1–6, so random stones are Cervena through Fialova.
            if (_loaded == false)
            {
                VyprazdniHru();
                Random r = new Random();

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        Barvy barva = (Barvy)r.Next(1, 7);
                        _sloupceBarvy[i].Add(barva);
                        // Column i, row j: stone (2, 3) is at pixel (60, 90).
                        hraPanel.Controls.Add(new KamenUserControl(barva, i, j));
                        hraPanel.Controls[hraPanel.Controls.Count - 1].MouseClick += StoneChecked;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    Barvy barva = (Barvy)r.Next(1, 7);
                    _noveSloupceBarvy[i].Enqueue(barva);
                    doplnovaciKamenyPanel.Controls.Add(new KamenUserControl(barva, i, 0));
                }
            }

            _skore = 0;
            skoreStatusLabel.Text = "0";
            hraPanel.Enabled = true;
            if (_sCasovymLimitem)
            {
                // Every game, a loaded one too, counts down from the full limit.
                _zbyvajiciCas = Program.DefaultTimeLimit;
                ZobrazCas();
                hraTimer.Start();
            }
            else
            {
                hraTimer.Stop();
                casLabel.Hide();
                casStatusLabel.Text = "";
            }
        }

        private void ZobrazCas()
        {
            casStatusLabel.Text = string.Format("{0}:{1:00}", (int)_zbyvajiciCas.TotalMinutes, _zbyvajiciCas.Seconds);
        }

        private void hraTimer_Tick(object sender, EventArgs e)
        {
            _zbyvajiciCas -= TimeSpan.FromSeconds(1);
            // A limit of 0:00 ends at the first tick.
            if (_zbyvajiciCas < TimeSpan.Zero)
                _zbyvajiciCas = TimeSpan.Zero;
            ZobrazCas();
            if (_zbyvajiciCas == TimeSpan.Zero)
            {
                hraTimer.Stop();
                // A disabled board takes no more clicks.
                hraPanel.Enabled = false;
                MessageBox.Show("Čas vypršel! Vaše skóre: " + _skore, "Konec hry");
            }
        }

        /// <summary>
        /// The stone in panel's cell (x, y), or null. Only stones that stand are found where they
        /// belong, so it is called while nothing moves there.
        /// </summary>
        private static KamenUserControl Kamen(Control panel, int x, int y)
        {
            foreach (KamenUserControl kamen in panel.Controls)
            {
                if (kamen.indexX == x && kamen.indexY == y)
                    return kamen;
            }
            return null;
        }

        private void StoneChecked(object sender, EventArgs e)
        {
            KamenUserControl kamen = (KamenUserControl)sender;
            int x = kamen.indexX;
            int y = kamen.indexY;
            KamenUserControl vybrany = Kamen(hraPanel, stoneCheckedX, stoneCheckedY);

            if (vybrany != kamen && vybrany.Checked)
            {
                vybrany.Uncheck();
                if (Math.Abs(x - stoneCheckedX) + Math.Abs(y - stoneCheckedY) == 1)
                {
                    kamen.Uncheck();
                    Prohod(x, y, stoneCheckedX, stoneCheckedY);
                    return;
                }
            }
            // The clicked stone, checked by its own handler, is the selected one now.
            stoneCheckedX = x;
            stoneCheckedY = y;
        }

        /// <summary>
        /// Swaps the neighbours (x1, y1) and (x2, y2) when that makes a line, then lets every line
        /// vanish and the columns fall and refill until no line is left.
        /// </summary>
        private void Prohod(int x1, int y1, int x2, int y2)
        {
            Barvy barva = _sloupceBarvy[x1][y1];
            _sloupceBarvy[x1][y1] = _sloupceBarvy[x2][y2];
            _sloupceBarvy[x2][y2] = barva;
            bool[,] rady = NajdiRady();
            if (!rady[x1, y1] && !rady[x2, y2])
            {
                _sloupceBarvy[x2][y2] = _sloupceBarvy[x1][y1];
                _sloupceBarvy[x1][y1] = barva;
                return;
            }

            // No menu and no click may change the board while its stones move. Both stones are
            // found before either moves.
            Enabled = false;
            KamenUserControl prvni = Kamen(hraPanel, x1, y1);
            KamenUserControl druhy = Kamen(hraPanel, x2, y2);
            PockejNaPohyby(new List<Thread> { prvni.MoveTo(x2, y2, true), druhy.MoveTo(x1, y1, true) });

            while (rady.Cast<bool>().Contains(true))
            {
                List<Thread> pohyby = new List<Thread>();
                for (int x = 0; x < 8; x++)
                {
                    // From the bottom up, each stone that stays falls to the lowest free row. The
                    // stones that fall only go down, below the rows still to be looked up.
                    int cil = 7;
                    for (int y = 7; y >= 0; y--)
                    {
                        KamenUserControl kamen = Kamen(hraPanel, x, y);
                        if (rady[x, y])
                        {
                            kamen.Zmiz();
                            _sloupceBarvy[x].RemoveAt(y);
                            _skore++;
                        }
                        else
                        {
                            if (y != cil)
                                pohyby.Add(kamen.MoveTo(x, cil, true));
                            cil--;
                        }
                    }
                    // The head of the column's queue enters each free row, from the lowest up,
                    // falling in from above the board; the refill row shows the next head.
                    for (int y = cil; y >= 0; y--)
                    {
                        while (_noveSloupceBarvy[x].Count < 2)
                            _noveSloupceBarvy[x].Enqueue((Barvy)_nahoda.Next(1, 7));
                        Barvy nova = _noveSloupceBarvy[x].Dequeue();
                        _sloupceBarvy[x].Insert(0, nova);
                        KamenUserControl novy = new KamenUserControl(nova, x, y - cil - 1);
                        novy.MouseClick += StoneChecked;
                        hraPanel.Controls.Add(novy);
                        pohyby.Add(novy.MoveTo(x, y, true));
                        Kamen(doplnovaciKamenyPanel, x, 0)?.Zmiz();
                        doplnovaciKamenyPanel.Controls.Add(new KamenUserControl(_noveSloupceBarvy[x].Peek(), x, 0));
                    }
                }
                skoreStatusLabel.Text = _skore.ToString();
                PockejNaPohyby(pohyby);
                rady = NajdiRady();
            }
            Enabled = true;
        }

        /// <summary>
        /// Marks every stone that stands in a row or a column of three or more of one colour.
        /// </summary>
        private bool[,] NajdiRady()
        {
            bool[,] rady = new bool[8, 8];
            for (int a = 0; a < 8; a++)
            {
                for (int b = 0; b < 6; b++)
                {
                    // Column a, rows b to b + 2.
                    if (_sloupceBarvy[a][b] == _sloupceBarvy[a][b + 1] && _sloupceBarvy[a][b] == _sloupceBarvy[a][b + 2])
                        rady[a, b] = rady[a, b + 1] = rady[a, b + 2] = true;
                    // Row a, columns b to b + 2.
                    if (_sloupceBarvy[b][a] == _sloupceBarvy[b + 1][a] && _sloupceBarvy[b][a] == _sloupceBarvy[b + 2][a])
                        rady[b, a] = rady[b + 1, a] = rady[b + 2, a] = true;
                }
            }
            return rady;
        }

        private void PockejNaPohyby(List<Thread> pohyby)
        {
            // The stones move on threads of their own; meanwhile the window is painted.
            while (pohyby.Exists(pohyb => pohyb.IsAlive))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void načístHruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadAndStart();
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "Klepnutím vyberte kámen a potom klepněte na jeho souseda vlevo, vpravo, nad ním nebo pod ním. " +
                "Kameny se prohodí, jen když potom stojí aspoň tři kameny jedné barvy v řadě nebo ve sloupci. " +
                "Každá taková řada zmizí a za každý zmizelý kámen je jeden bod. Kameny nad mezerou spadnou " +
                "a sloupec se shora doplní kamenem, který nad ním čeká v řadě doplňovaných kamenů.\n\n" +
                "Hra s časovým limitem skončí, když vyprší zadaný čas.\n\n" +
                "Soubor pro Načíst hru...: prvních osm řádků je hrací plocha po řádcích shora, v každém osm číslic 1–6 " +
                "(1 červená, 2 zelená, 3 modrá, 4 bílá, 5 žlutá, 6 fialová). Devátý řádek je fronta doplňovaných " +
                "kamenů prvního sloupce, desátý druhého a tak dál.",
                "Nápověda");
        }
    }
}
