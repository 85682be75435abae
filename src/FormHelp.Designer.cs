namespace selvinia
{
    partial class FormHelp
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.LabelHelp = new System.Windows.Forms.Label();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelHelp
            // 
            this.LabelHelp.ForeColor = System.Drawing.Color.SteelBlue;
            this.LabelHelp.Location = new System.Drawing.Point(10, 10);
            this.LabelHelp.Name = "LabelHelp";
            this.LabelHelp.Size = new System.Drawing.Size(400, 240);
            this.LabelHelp.TabIndex = 1;
            this.LabelHelp.Text = "TELRATEC-Account: your account, without a domain part (DOMAIN\\ is removed).\r\n" +
    "Password: your password.\r\n" +
    "Target(s): type the target, or pick it from the history of your targets; the Target(s) link edits that history.\r\n" +
    "Display: Single Display or Multiple Displays.\r\n\r\n" +
    "CONNECT TO TARGET (or Enter) logs you into the SSH gateway; after the password you are asked for your one-time code (OTP). " +
    "Then the Remote Desktop client opens the target.\r\n\r\n" +
    "Up to three sessions can be open at once, on the local ports 54711, 54712 and 54713.";
            // 
            // ButtonClose
            // 
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(338, 255);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(72, 25);
            this.ButtonClose.TabIndex = 0;
            this.ButtonClose.Text = "Close";
            // 
            // FormHelp
            // 
            this.AcceptButton = this.ButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(420, 290);
            this.Controls.Add(this.LabelHelp);
            this.Controls.Add(this.ButtonClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LabelHelp;
        private System.Windows.Forms.Button ButtonClose;
    }
}
