using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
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
            StartGame();
		}

		private void sČasovýmLimitemToolStripMenuItem_Click(object sender, EventArgs e)
		{
            TimeSelectForm TimeSelectForm = new TimeSelectForm();

            DialogResult result = TimeSelectForm.ShowDialog();

            if (result == DialogResult.OK)
            {
                // The label shows only after OK; the game starts either way, even after Storno.
                if(Program.UserSelectedTime)
                {
                    casLabel.Show();
                }
            }
            _loaded = false;
            StartGame();
		}

        private void LoadAndStart()
        {
            OpenFileDialog openFile = new OpenFileDialog();

            openFile.Multiselect = false;
            DialogResult result = openFile.ShowDialog();

            if(result == DialogResult.OK)
            {
                // Every column is emptied first, so a loaded board replaces the current one rather
                // than extending it.
                for(int k = 0; k < 8; k++)
                {
                    _noveSloupceBarvy[k].Clear();
                    _sloupceBarvy[k].Clear();
                }
                hraPanel.Controls.Clear();

                string path = openFile.FileName;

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
                                for(int j = 0; j < line.Length - 1; j++)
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

        private void StartGame()
        {
            // r.Next(1, 6) returns 1–5, so random stones are Cervena through Zluta and never
            // Fialova.
            if (_loaded == false)
            {
                Random r = new Random();

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        Barvy barva = (Barvy)r.Next(1, 6);
                        _sloupceBarvy[i].Add(barva);
                        // Column i, row j: stone (2, 3) is at pixel (60, 90).
                        hraPanel.Controls.Add(new KamenUserControl(barva, i, j));
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    Barvy barva = (Barvy)r.Next(1, 6);
                    _noveSloupceBarvy[i].Enqueue(barva);
                    doplnovaciKamenyPanel.Controls.Add(new KamenUserControl(barva, i, 0));
                }
            }
        }

        private void StoneChecked(object sender, EventArgs e)
        {
        }

        private void načístHruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadAndStart();
        }
    }
}
