namespace SeltaBexAddIn.UI {
    partial class ExportMessage {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.ExportSlideTitle = new System.Windows.Forms.Label();
            this.CancelButton = new System.Windows.Forms.Button();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.ExportingLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ExportSlideTitle
            // 
            this.ExportSlideTitle.AutoSize = true;
            this.ExportSlideTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExportSlideTitle.Location = new System.Drawing.Point(564, 5);
            this.ExportSlideTitle.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ExportSlideTitle.Name = "ExportSlideTitle";
            this.ExportSlideTitle.Size = new System.Drawing.Size(21, 20);
            this.ExportSlideTitle.TabIndex = 7;
            this.ExportSlideTitle.Text = "...";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(436, 5);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(101, 23);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(205, 6);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(200, 20);
            this.ProgressBar1.TabIndex = 5;
            // 
            // ExportingLabel
            // 
            this.ExportingLabel.AutoSize = true;
            this.ExportingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExportingLabel.Location = new System.Drawing.Point(9, 5);
            this.ExportingLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ExportingLabel.Name = "ExportingLabel";
            this.ExportingLabel.Size = new System.Drawing.Size(143, 20);
            this.ExportingLabel.TabIndex = 4;
            this.ExportingLabel.Text = "Exporting Course...";
            // 
            // ExportMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExportSlideTitle);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.ExportingLabel);
            this.Name = "ExportMessage";
            this.Size = new System.Drawing.Size(914, 32);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label ExportSlideTitle;
        internal System.Windows.Forms.Button CancelButton;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.Label ExportingLabel;
    }
}
