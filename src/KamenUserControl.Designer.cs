namespace Interaktivni_hra_uzivatele
{
    partial class KamenUserControl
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
            this.KamenPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // KamenPanel
            // 
            this.KamenPanel.Location = new System.Drawing.Point(0, 0);
            this.KamenPanel.Name = "KamenPanel";
            this.KamenPanel.Size = new System.Drawing.Size(30, 30);
            this.KamenPanel.TabIndex = 0;
            this.KamenPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.KamenPanel_Paint);
            this.KamenPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.KamenPanel_MouseClick);
            this.KamenPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.KamenPanel_MouseClick);
            // 
            // KamenUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KamenPanel);
            this.DoubleBuffered = true;
            this.Name = "KamenUserControl";
            this.Size = new System.Drawing.Size(30, 30);
            this.Click += new System.EventHandler(this.KamenUserControl_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.KamenUserControl_MouseClick);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel KamenPanel;
    }
}
