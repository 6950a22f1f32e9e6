namespace QRCreate
{
    partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private C1.Win.BarCode.C1BarCode QRCode1;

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
            this.QRCode1 = new C1.Win.BarCode.C1BarCode();
            this.SuspendLayout();
            // 
            // QRCode1
            // 
            this.QRCode1.AdditionalNumber = null;
            this.QRCode1.BackColor = System.Drawing.Color.White;
            this.QRCode1.CaptionGrouping = false;
            this.QRCode1.CodeType = C1.BarCode.CodeType.QRCode;
            this.QRCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.QRCode1.ForeColor = System.Drawing.Color.Black;
            this.QRCode1.Location = new System.Drawing.Point(37, 11);
            this.QRCode1.Name = "QRCode1";
            this.QRCode1.QuietZone.Bottom = 0D;
            this.QRCode1.QuietZone.Left = 0D;
            this.QRCode1.QuietZone.Right = 0D;
            this.QRCode1.QuietZone.Top = 0D;
            this.QRCode1.Size = new System.Drawing.Size(151, 150);
            this.QRCode1.TabIndex = 0;
            this.QRCode1.Text = "c1BarCode1";
            this.QRCode1.TextFixedLength = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 173);
            this.Controls.Add(this.QRCode1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
