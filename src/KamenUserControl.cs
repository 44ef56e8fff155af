/*
 * A board stone drawn as a 30-pixel cell: the constructor and the index properties turn cell
 * indexes into a pixel Location, and reading the index properties divides back. A click on the
 * stone or on its covering panel checks it, and Check and Uncheck repaint it with or without a red
 * frame. MoveTo stores its target in fields and starts a thread that walks Location toward that
 * target pixel by pixel, then snaps it there.
 */
using System;
using System.Drawing;
using System.Numerics;
using System.Threading;
using System.Windows.Forms;

namespace Interaktivni_hra_uzivatele
{
    public partial class KamenUserControl : UserControl
    {
        private Barvy _barva;
        /// <summary>
        /// Set by a click and cleared only by Uncheck; the form reads it through Checked.
        /// </summary>
        private bool _checked = false;
        private int _x;
        private int _y;
        private bool _jeIndexovaPozice;

        public KamenUserControl(Barvy barva, int index_X, int index_Y)
        {
            InitializeComponent();

            // Cell (2, 5) starts at pixel (60, 150).
            Location = new Point(index_X * 30, index_Y * 30);

            _barva = barva;
            Refresh();
        }

        public Barvy Barva
        {
            get { return _barva; }
            set
            {
                _barva = value;
                Refresh();
            }
        }
        public bool Checked => _checked;

        public void Check()
        {
            _checked = true;
            Refresh();
        }
        public void Uncheck()
        {
            _checked = false;
            Refresh();
        }
        /// <summary>
        /// The target is stored in fields because _moveTo takes no arguments. With jeIndexovaPozice
        /// the target is in cells, otherwise in pixels. Returns the started thread, so the caller
        /// can wait until the stone stands.
        /// </summary>
        public Thread MoveTo(int x, int y, bool jeIndexovaPozice)
        {
            _x = x;
            _y = y;
            _jeIndexovaPozice = jeIndexovaPozice;
            Thread pohyb = new Thread(_moveTo);
            pohyb.Start();
            return pohyb;
        }

        private void _moveTo()
        {
            int x = _x;
            int y = _y;

            if (_jeIndexovaPozice)
            {
                x *= 30;
                y *= 30;
            }

            Vector2 v = new Vector2(x - Location.X, y - Location.Y);
            Vector2 unitVec = v.ToUnitVector();
            float length = v.Length();
            // The length is rounded down to whole steps: a move of 90 pixels down gives unit (0,
            // 1) and 90 steps of 30 ms each. With no distance to cover, the loop is skipped.
            int intlength = Convert.ToInt32(length - length % 1);

            for(int i = 1; i <= intlength; i++)
            {
                Location = Location.Add(unitVec);
                Thread.Sleep(30);
            }
            // Snaps to the exact target, covering what the whole steps left short.
            Location = new Point(x, y);
        }

        public int indexX
        {
            get
            {
                // Integer division: a stone at X = 45, midway through a move, reads as column 1.
                return Location.X / 30;
            }
            set
            {
                Location = new Point(value * 30, Location.Y);
                Refresh();
            }
        }
        public int indexY
        {
            get
            {
                return Location.Y / 30;
            }
            set
            {
                Location = new Point(Location.X, value * 30);
                Refresh();
            }
        }
        /// <summary>
        /// Parent must be set; the stone leaves its panel before it is disposed.
        /// </summary>
        public void Zmiz()
        {
            Parent.Controls.Remove(this);
            Dispose();
        }

        private void KamenUserControl_Click(object sender, EventArgs e)
        {
            Check();
        }

        private void KamenUserControl_MouseClick(object sender, MouseEventArgs e)
        {
            Check();
        }

        private void KamenPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // KamenPanel covers the whole stone, so its click is the stone's click. A quick second
            // click, on this stone or another, comes as a double click and counts as a click too.
            OnMouseClick(e);
        }

        private void KamenPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The 28-pixel circle leaves a 1-pixel margin inside the 30-pixel cell, and the red
            // frame of a checked stone takes the cell's edge.
            using (SolidBrush stetec = new SolidBrush(_barva.ToColor()))
                g.FillEllipse(stetec, 1, 1, 28, 28);
            using (Pen pero = new Pen(Color.Black, 2))
                g.DrawEllipse(pero, 1, 1, 28, 28);
            if (_checked)
                using (Pen pero = new Pen(Color.Red, 2))
                    g.DrawRectangle(pero, 0, 0, 30, 30);
        }
    }
}
