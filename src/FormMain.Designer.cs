using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Collections.Generic;

using selvinia.Properties;

namespace selvinia
{
    partial class FormMain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.LabelAccount = new System.Windows.Forms.Label();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.TextBoxAccount = new System.Windows.Forms.TextBox();
            this.TextBoxPassword = new System.Windows.Forms.TextBox();
            this.ComboBoxTarget = new System.Windows.Forms.ComboBox();
            this.DataGridViewMainLog = new System.Windows.Forms.DataGridView();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDisplay = new System.Windows.Forms.Label();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.ComboBoxDisplay = new selvinia.ComboBoxClean();
            this.LinkLabelTargets = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMainLog)).BeginInit();
            this.TableLayoutPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAccount
            // 
            this.LabelAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelAccount.AutoEllipsis = true;
            this.LabelAccount.BackColor = System.Drawing.Color.Transparent;
            this.LabelAccount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAccount.ForeColor = System.Drawing.Color.SteelBlue;
            this.LabelAccount.Location = new System.Drawing.Point(150, 8);
            this.LabelAccount.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAccount.Name = "LabelAccount";
            this.LabelAccount.Size = new System.Drawing.Size(95, 22);
            this.LabelAccount.TabIndex = 2;
            this.LabelAccount.Text = "TELRATEC-Account:";
            this.LabelAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelPassword
            // 
            this.LabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelPassword.AutoEllipsis = true;
            this.LabelPassword.BackColor = System.Drawing.Color.Transparent;
            this.LabelPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPassword.ForeColor = System.Drawing.Color.SteelBlue;
            this.LabelPassword.Location = new System.Drawing.Point(150, 46);
            this.LabelPassword.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(95, 22);
            this.LabelPassword.TabIndex = 4;
            this.LabelPassword.Text = "Password:";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBoxAccount
            // 
            this.TextBoxAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxAccount.BackColor = System.Drawing.Color.White;
            this.TextBoxAccount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAccount.Location = new System.Drawing.Point(245, 5);
            this.TextBoxAccount.Margin = new System.Windows.Forms.Padding(0);
            this.TextBoxAccount.Name = "TextBoxAccount";
            this.TextBoxAccount.Size = new System.Drawing.Size(179, 27);
            this.TextBoxAccount.TabIndex = 0;
            this.TextBoxAccount.TextChanged += new System.EventHandler(this.TextBoxAccount_TextChanged);
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxPassword.BackColor = System.Drawing.Color.White;
            this.TextBoxPassword.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxPassword.Location = new System.Drawing.Point(245, 43);
            this.TextBoxPassword.Margin = new System.Windows.Forms.Padding(0);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '*';
            this.TextBoxPassword.Size = new System.Drawing.Size(179, 27);
            this.TextBoxPassword.TabIndex = 1;
            // 
            // ComboBoxTarget
            // 
            this.ComboBoxTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxTarget.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ComboBoxTarget.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboBoxTarget.BackColor = System.Drawing.Color.White;
            this.ComboBoxTarget.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxTarget.FormattingEnabled = true;
            this.ComboBoxTarget.Location = new System.Drawing.Point(245, 81);
            this.ComboBoxTarget.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBoxTarget.Name = "ComboBoxTarget";
            this.ComboBoxTarget.Size = new System.Drawing.Size(179, 28);
            this.ComboBoxTarget.TabIndex = 2;
            this.ComboBoxTarget.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTarget_SelectedIndexChanged);
            // 
            // DataGridViewMainLog
            // 
            this.DataGridViewMainLog.AllowUserToAddRows = false;
            this.DataGridViewMainLog.AllowUserToDeleteRows = false;
            this.DataGridViewMainLog.AllowUserToResizeColumns = false;
            this.DataGridViewMainLog.AllowUserToResizeRows = false;
            this.DataGridViewMainLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.DataGridViewMainLog.BackgroundColor = System.Drawing.Color.White;
            this.DataGridViewMainLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewMainLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridViewMainLog.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.DataGridViewMainLog.ColumnHeadersHeight = 29;
            this.DataGridViewMainLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridViewMainLog.ColumnHeadersVisible = false;
            this.DataGridViewMainLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date,
            this.log});
            this.TableLayoutPanelMain.SetColumnSpan(this.DataGridViewMainLog, 3);
            this.DataGridViewMainLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewMainLog.GridColor = System.Drawing.Color.Gainsboro;
            this.DataGridViewMainLog.Location = new System.Drawing.Point(0, 182);
            this.DataGridViewMainLog.Margin = new System.Windows.Forms.Padding(0);
            this.DataGridViewMainLog.MultiSelect = false;
            this.DataGridViewMainLog.Name = "DataGridViewMainLog";
            this.DataGridViewMainLog.ReadOnly = true;
            this.DataGridViewMainLog.RowHeadersVisible = false;
            this.DataGridViewMainLog.RowHeadersWidth = 4;
            this.DataGridViewMainLog.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataGridViewMainLog.RowTemplate.Height = 18;
            this.DataGridViewMainLog.RowTemplate.ReadOnly = true;
            this.DataGridViewMainLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewMainLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataGridViewMainLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewMainLog.ShowCellErrors = false;
            this.DataGridViewMainLog.ShowEditingIcon = false;
            this.DataGridViewMainLog.ShowRowErrors = false;
            this.DataGridViewMainLog.Size = new System.Drawing.Size(424, 121);
            this.DataGridViewMainLog.TabIndex = 0;
            this.DataGridViewMainLog.TabStop = false;
            this.DataGridViewMainLog.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridViewMainLog_CellFormatting);
            this.DataGridViewMainLog.SelectionChanged += new System.EventHandler(this.DataGridViewMainLog_SelectionChanged);
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.date.DefaultCellStyle = dataGridViewCellStyle1;
            this.date.HeaderText = "date";
            this.date.MinimumWidth = 6;
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date.Width = 6;
            // 
            // log
            // 
            this.log.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.log.DefaultCellStyle = dataGridViewCellStyle2;
            this.log.HeaderText = "log";
            this.log.MinimumWidth = 100;
            this.log.Name = "log";
            this.log.ReadOnly = true;
            this.log.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TableLayoutPanelMain
            // 
            this.TableLayoutPanelMain.ColumnCount = 3;
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.TableLayoutPanelMain.Controls.Add(this.LabelDisplay, 1, 3);
            this.TableLayoutPanelMain.Controls.Add(this.DataGridViewMainLog, 0, 5);
            this.TableLayoutPanelMain.Controls.Add(this.LabelPassword, 1, 1);
            this.TableLayoutPanelMain.Controls.Add(this.LabelAccount, 1, 0);
            this.TableLayoutPanelMain.Controls.Add(this.ButtonConnect, 0, 4);
            this.TableLayoutPanelMain.Controls.Add(this.panel1, 0, 0);
            this.TableLayoutPanelMain.Controls.Add(this.TextBoxAccount, 2, 0);
            this.TableLayoutPanelMain.Controls.Add(this.TextBoxPassword, 2, 1);
            this.TableLayoutPanelMain.Controls.Add(this.ComboBoxTarget, 2, 2);
            this.TableLayoutPanelMain.Controls.Add(this.ComboBoxDisplay, 2, 3);
            this.TableLayoutPanelMain.Controls.Add(this.LinkLabelTargets, 1, 2);
            this.TableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanelMain.Location = new System.Drawing.Point(5, 5);
            this.TableLayoutPanelMain.Name = "TableLayoutPanelMain";
            this.TableLayoutPanelMain.RowCount = 6;
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanelMain.Size = new System.Drawing.Size(424, 301);
            this.TableLayoutPanelMain.TabIndex = 11;
            // 
            // LabelDisplay
            // 
            this.LabelDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelDisplay.AutoEllipsis = true;
            this.LabelDisplay.BackColor = System.Drawing.Color.Transparent;
            this.LabelDisplay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDisplay.ForeColor = System.Drawing.Color.SteelBlue;
            this.LabelDisplay.Image = global::selvinia.Properties.Resources.icon_monitor;
            this.LabelDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelDisplay.Location = new System.Drawing.Point(150, 118);
            this.LabelDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.LabelDisplay.Name = "LabelDisplay";
            this.LabelDisplay.Size = new System.Drawing.Size(95, 30);
            this.LabelDisplay.TabIndex = 12;
            this.LabelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonConnect.AutoEllipsis = true;
            this.ButtonConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(222)))));
            this.TableLayoutPanelMain.SetColumnSpan(this.ButtonConnect, 3);
            this.ButtonConnect.FlatAppearance.BorderSize = 0;
            this.ButtonConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(141)))), ((int)(((byte)(27)))));
            this.ButtonConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
            this.ButtonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConnect.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonConnect.ForeColor = System.Drawing.Color.White;
            this.ButtonConnect.Location = new System.Drawing.Point(0, 156);
            this.ButtonConnect.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(424, 25);
            this.ButtonConnect.TabIndex = 10;
            this.ButtonConnect.Text = "CONNECT TO TARGET";
            this.ButtonConnect.UseVisualStyleBackColor = false;
            this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PictureBoxLogo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.TableLayoutPanelMain.SetRowSpan(this.panel1, 4);
            this.panel1.Size = new System.Drawing.Size(150, 152);
            this.panel1.TabIndex = 11;
            // 
            // PictureBoxLogo
            // 
            this.PictureBoxLogo.Image = global::selvinia.Properties.Resources.telratec_logo;
            this.PictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxLogo.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxLogo.Name = "PictureBoxLogo";
            this.PictureBoxLogo.Size = new System.Drawing.Size(150, 150);
            this.PictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxLogo.TabIndex = 9;
            this.PictureBoxLogo.TabStop = false;
            // 
            // ComboBoxDisplay
            // 
            this.ComboBoxDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxDisplay.BackColor = System.Drawing.Color.White;
            this.ComboBoxDisplay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxDisplay.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxDisplay.FormattingEnabled = true;
            this.ComboBoxDisplay.Items.AddRange(new object[] {
            "Single Display",
            "Multiple Displays"});
            this.ComboBoxDisplay.Location = new System.Drawing.Point(245, 119);
            this.ComboBoxDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.ComboBoxDisplay.Name = "ComboBoxDisplay";
            this.ComboBoxDisplay.Size = new System.Drawing.Size(179, 28);
            this.ComboBoxDisplay.TabIndex = 13;
            this.ComboBoxDisplay.SelectedIndexChanged += new System.EventHandler(this.ComboBoxDisplay_SelectedIndexChanged);
            // 
            // LinkLabelTargets
            // 
            this.LinkLabelTargets.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(141)))), ((int)(((byte)(27)))));
            this.LinkLabelTargets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LinkLabelTargets.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabelTargets.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LinkLabelTargets.LinkColor = System.Drawing.Color.SteelBlue;
            this.LinkLabelTargets.Location = new System.Drawing.Point(150, 82);
            this.LinkLabelTargets.Margin = new System.Windows.Forms.Padding(0);
            this.LinkLabelTargets.Name = "LinkLabelTargets";
            this.LinkLabelTargets.Size = new System.Drawing.Size(95, 25);
            this.LinkLabelTargets.TabIndex = 14;
            this.LinkLabelTargets.TabStop = true;
            this.LinkLabelTargets.Text = "Target(s):";
            this.LinkLabelTargets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LinkLabelTargets.VisitedLinkColor = System.Drawing.Color.SteelBlue;
            this.LinkLabelTargets.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelTargets_LinkClicked);
            // 
            // FormMain
            // 
            this.AcceptButton = this.ButtonConnect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(434, 311);
            this.Controls.Add(this.TableLayoutPanelMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 350);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 350);
            this.Name = "FormMain";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "TELRATEC-SSH-MFA-RDP (Zeuthen)";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormMain_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMainLog)).EndInit();
            this.TableLayoutPanelMain.ResumeLayout(false);
            this.TableLayoutPanelMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LabelAccount;
        private System.Windows.Forms.Label LabelPassword;
        private System.Windows.Forms.TextBox TextBoxAccount;
        private System.Windows.Forms.TextBox TextBoxPassword;

        private System.Windows.Forms.ComboBox ComboBoxTarget;
        private System.Windows.Forms.PictureBox PictureBoxLogo;
        private System.Windows.Forms.DataGridView DataGridViewMainLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn log;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelMain;
        private System.Windows.Forms.Label LabelDisplay;
        private System.Windows.Forms.Panel panel1;
        private ComboBoxClean ComboBoxDisplay;
        private System.Windows.Forms.LinkLabel LinkLabelTargets;
        private System.Windows.Forms.Button ButtonConnect;
    }
}
