namespace Interaktivni_hra_uzivatele
{
    partial class TimeSelectForm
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
            this.casLabel = new System.Windows.Forms.Label();
            this.timeSeparatorLabel = new System.Windows.Forms.Label();
            this.minutyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sekundyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new System.Windows.Forms.Button();
            this.stornoButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.minutyNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sekundyNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // casLabel
            // 
            this.casLabel.AutoSize = true;
            this.casLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.casLabel.Location = new System.Drawing.Point(21, 13);
            this.casLabel.Name = "casLabel";
            this.casLabel.Size = new System.Drawing.Size(247, 31);
            this.casLabel.TabIndex = 0;
            this.casLabel.Text = "Minuty : Sekundy:";
            // 
            // timeSeparatorLabel
            // 
            this.timeSeparatorLabel.AutoSize = true;
            this.timeSeparatorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeSeparatorLabel.Location = new System.Drawing.Point(115, 49);
            this.timeSeparatorLabel.Name = "timeSeparatorLabel";
            this.timeSeparatorLabel.Size = new System.Drawing.Size(23, 31);
            this.timeSeparatorLabel.TabIndex = 1;
            this.timeSeparatorLabel.Text = ":";
            // 
            // minutyNumericUpDown
            // 
            this.minutyNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.minutyNumericUpDown.Location = new System.Drawing.Point(18, 47);
            this.minutyNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.minutyNumericUpDown.Name = "minutyNumericUpDown";
            this.minutyNumericUpDown.Size = new System.Drawing.Size(90, 38);
            this.minutyNumericUpDown.TabIndex = 2;
            this.minutyNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sekundyNumericUpDown
            // 
            this.sekundyNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sekundyNumericUpDown.Location = new System.Drawing.Point(144, 47);
            this.sekundyNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.sekundyNumericUpDown.Name = "sekundyNumericUpDown";
            this.sekundyNumericUpDown.Size = new System.Drawing.Size(57, 38);
            this.sekundyNumericUpDown.TabIndex = 3;
            this.sekundyNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OKButton
            // 
            this.OKButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OKButton.Location = new System.Drawing.Point(18, 105);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(90, 50);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // stornoButton
            // 
            this.stornoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stornoButton.Location = new System.Drawing.Point(144, 105);
            this.stornoButton.Name = "stornoButton";
            this.stornoButton.Size = new System.Drawing.Size(109, 50);
            this.stornoButton.TabIndex = 5;
            this.stornoButton.Text = "Storno";
            this.stornoButton.UseVisualStyleBackColor = true;
            this.stornoButton.Click += new System.EventHandler(this.stornoButton_Click);
            // 
            // TimeSelectForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.stornoButton;
            this.ClientSize = new System.Drawing.Size(286, 171);
            this.ControlBox = false;
            this.Controls.Add(this.stornoButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.sekundyNumericUpDown);
            this.Controls.Add(this.minutyNumericUpDown);
            this.Controls.Add(this.timeSeparatorLabel);
            this.Controls.Add(this.casLabel);
            this.Name = "TimeSelectForm";
            this.ShowIcon = false;
            this.Text = "Zadejte časový limit";
            ((System.ComponentModel.ISupportInitialize)(this.minutyNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sekundyNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label casLabel;
        private System.Windows.Forms.Label timeSeparatorLabel;
        private System.Windows.Forms.NumericUpDown minutyNumericUpDown;
        private System.Windows.Forms.NumericUpDown sekundyNumericUpDown;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button stornoButton;
    }
}
