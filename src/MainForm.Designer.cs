namespace Interaktivni_hra_uzivatele
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hraPanel = new System.Windows.Forms.Panel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.hraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nováHraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bezČasovéhoLimituToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sČasovýmLimitemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.načístHruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skoreLabel = new System.Windows.Forms.Label();
            this.skoreStatusLabel = new System.Windows.Forms.Label();
            this.casLabel = new System.Windows.Forms.Label();
            this.hraTimer = new System.Windows.Forms.Timer(this.components);
            this.casStatusLabel = new System.Windows.Forms.Label();
            this.doplnovaciKamenyPanel = new System.Windows.Forms.Panel();
            this.doplnovaciKamenyLabel = new System.Windows.Forms.Label();
            this.hraciPlochaLabel = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // hraPanel
            // 
            this.hraPanel.BackColor = System.Drawing.Color.White;
            this.hraPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hraPanel.Location = new System.Drawing.Point(12, 93);
            this.hraPanel.Name = "hraPanel";
            this.hraPanel.Size = new System.Drawing.Size(241, 241);
            this.hraPanel.TabIndex = 0;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hraToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(265, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // hraToolStripMenuItem
            // 
            this.hraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nováHraToolStripMenuItem,
            this.načístHruToolStripMenuItem,
            this.toolStripSeparator1,
            this.konecToolStripMenuItem});
            this.hraToolStripMenuItem.Name = "hraToolStripMenuItem";
            this.hraToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.hraToolStripMenuItem.Text = "&Hra";
            // 
            // nováHraToolStripMenuItem
            // 
            this.nováHraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bezČasovéhoLimituToolStripMenuItem,
            this.sČasovýmLimitemToolStripMenuItem});
            this.nováHraToolStripMenuItem.Name = "nováHraToolStripMenuItem";
            this.nováHraToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.nováHraToolStripMenuItem.Text = "&Nová hra";
            // 
            // bezČasovéhoLimituToolStripMenuItem
            // 
            this.bezČasovéhoLimituToolStripMenuItem.Name = "bezČasovéhoLimituToolStripMenuItem";
            this.bezČasovéhoLimituToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.bezČasovéhoLimituToolStripMenuItem.Text = "&Bez časového limitu";
            this.bezČasovéhoLimituToolStripMenuItem.Click += new System.EventHandler(this.bezČasovéhoLimituToolStripMenuItem_Click);
            // 
            // sČasovýmLimitemToolStripMenuItem
            // 
            this.sČasovýmLimitemToolStripMenuItem.Name = "sČasovýmLimitemToolStripMenuItem";
            this.sČasovýmLimitemToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.sČasovýmLimitemToolStripMenuItem.Text = "&S časovým limitem";
            this.sČasovýmLimitemToolStripMenuItem.Click += new System.EventHandler(this.sČasovýmLimitemToolStripMenuItem_Click);
            // 
            // načístHruToolStripMenuItem
            // 
            this.načístHruToolStripMenuItem.Name = "načístHruToolStripMenuItem";
            this.načístHruToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.načístHruToolStripMenuItem.Text = "N&ačíst hru...";
            this.načístHruToolStripMenuItem.Click += new System.EventHandler(this.načístHruToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // konecToolStripMenuItem
            // 
            this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
            this.konecToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.konecToolStripMenuItem.Text = "&Konec";
            this.konecToolStripMenuItem.Click += new System.EventHandler(this.konecToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.nápovědaToolStripMenuItem.Text = "Ná&pověda";
            this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // skoreLabel
            // 
            this.skoreLabel.AutoSize = true;
            this.skoreLabel.Location = new System.Drawing.Point(164, 336);
            this.skoreLabel.Name = "skoreLabel";
            this.skoreLabel.Size = new System.Drawing.Size(38, 13);
            this.skoreLabel.TabIndex = 2;
            this.skoreLabel.Text = "Skóre:";
            // 
            // skoreStatusLabel
            // 
            this.skoreStatusLabel.AutoSize = true;
            this.skoreStatusLabel.Location = new System.Drawing.Point(208, 336);
            this.skoreStatusLabel.Name = "skoreStatusLabel";
            this.skoreStatusLabel.Size = new System.Drawing.Size(0, 13);
            this.skoreStatusLabel.TabIndex = 3;
            // 
            // casLabel
            // 
            this.casLabel.AutoSize = true;
            this.casLabel.Location = new System.Drawing.Point(9, 336);
            this.casLabel.Name = "casLabel";
            this.casLabel.Size = new System.Drawing.Size(76, 13);
            this.casLabel.TabIndex = 4;
            this.casLabel.Text = "Zbývající čas:";
            // 
            // hraTimer
            // 
            this.hraTimer.Interval = 1000;
            this.hraTimer.Tick += new System.EventHandler(this.hraTimer_Tick);
            // 
            // casStatusLabel
            // 
            this.casStatusLabel.AutoSize = true;
            this.casStatusLabel.Location = new System.Drawing.Point(91, 336);
            this.casStatusLabel.Name = "casStatusLabel";
            this.casStatusLabel.Size = new System.Drawing.Size(0, 13);
            this.casStatusLabel.TabIndex = 5;
            // 
            // doplnovaciKamenyPanel
            // 
            this.doplnovaciKamenyPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.doplnovaciKamenyPanel.Location = new System.Drawing.Point(12, 44);
            this.doplnovaciKamenyPanel.Name = "doplnovaciKamenyPanel";
            this.doplnovaciKamenyPanel.Size = new System.Drawing.Size(241, 31);
            this.doplnovaciKamenyPanel.TabIndex = 6;
            // 
            // doplnovaciKamenyLabel
            // 
            this.doplnovaciKamenyLabel.AutoSize = true;
            this.doplnovaciKamenyLabel.Location = new System.Drawing.Point(13, 28);
            this.doplnovaciKamenyLabel.Name = "doplnovaciKamenyLabel";
            this.doplnovaciKamenyLabel.Size = new System.Drawing.Size(171, 13);
            this.doplnovaciKamenyLabel.TabIndex = 7;
            this.doplnovaciKamenyLabel.Text = "Dále budou doplněny tyto kameny:";
            // 
            // hraciPlochaLabel
            // 
            this.hraciPlochaLabel.AutoSize = true;
            this.hraciPlochaLabel.Location = new System.Drawing.Point(13, 77);
            this.hraciPlochaLabel.Name = "hraciPlochaLabel";
            this.hraciPlochaLabel.Size = new System.Drawing.Size(72, 13);
            this.hraciPlochaLabel.TabIndex = 8;
            this.hraciPlochaLabel.Text = "Hrací plocha:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 355);
            this.Controls.Add(this.hraciPlochaLabel);
            this.Controls.Add(this.doplnovaciKamenyLabel);
            this.Controls.Add(this.doplnovaciKamenyPanel);
            this.Controls.Add(this.casStatusLabel);
            this.Controls.Add(this.casLabel);
            this.Controls.Add(this.skoreStatusLabel);
            this.Controls.Add(this.skoreLabel);
            this.Controls.Add(this.hraPanel);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "Jewels";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

        #endregion

        private System.Windows.Forms.Panel hraPanel;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem hraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nováHraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bezČasovéhoLimituToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sČasovýmLimitemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem načístHruToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem konecToolStripMenuItem;
        private System.Windows.Forms.Label skoreLabel;
        private System.Windows.Forms.Label skoreStatusLabel;
        private System.Windows.Forms.Label casLabel;
        private System.Windows.Forms.Timer hraTimer;
        private System.Windows.Forms.Label casStatusLabel;
        private System.Windows.Forms.Panel doplnovaciKamenyPanel;
        private System.Windows.Forms.Label doplnovaciKamenyLabel;
        private System.Windows.Forms.Label hraciPlochaLabel;
    }
}
