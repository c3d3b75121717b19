namespace checkcss
{
    partial class frmCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheck));
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.lbCss = new System.Windows.Forms.ListBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lbID = new System.Windows.Forms.ListBox();
            this.btnBootStrap = new System.Windows.Forms.Button();
            this.btnAweSome = new System.Windows.Forms.Button();
            this.btnLess = new System.Windows.Forms.Button();
            this.txtBootStrap = new System.Windows.Forms.TextBox();
            this.txtAweSome = new System.Windows.Forms.TextBox();
            this.txtLess = new System.Windows.Forms.TextBox();
            this.btnIndex = new System.Windows.Forms.Button();
            this.txtIndex = new System.Windows.Forms.TextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblCLass = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnRemveLink = new System.Windows.Forms.Button();
            this.cbLV = new System.Windows.Forms.CheckBox();
            this.rdIndex = new System.Windows.Forms.RadioButton();
            this.rdCss = new System.Windows.Forms.RadioButton();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // lbCss
            // 
            this.lbCss.ItemHeight = 19;
            this.lbCss.Location = new System.Drawing.Point(12, 187);
            this.lbCss.Name = "lbCss";
            this.lbCss.Size = new System.Drawing.Size(162, 213);
            this.lbCss.TabIndex = 4;
            this.lbCss.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbCss_MouseClick);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(348, 245);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(200, 34);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "Check Class-ID Empty";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lbID
            // 
            this.lbID.FormattingEnabled = true;
            this.lbID.ItemHeight = 19;
            this.lbID.Location = new System.Drawing.Point(180, 187);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(162, 213);
            this.lbID.TabIndex = 4;
            this.lbID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbID_MouseClick);
            // 
            // btnBootStrap
            // 
            this.btnBootStrap.Location = new System.Drawing.Point(424, 12);
            this.btnBootStrap.Name = "btnBootStrap";
            this.btnBootStrap.Size = new System.Drawing.Size(124, 33);
            this.btnBootStrap.TabIndex = 7;
            this.btnBootStrap.Text = "BootStrap";
            this.btnBootStrap.UseVisualStyleBackColor = true;
            this.btnBootStrap.Click += new System.EventHandler(this.btnBootStrap_Click);
            // 
            // btnAweSome
            // 
            this.btnAweSome.Location = new System.Drawing.Point(425, 51);
            this.btnAweSome.Name = "btnAweSome";
            this.btnAweSome.Size = new System.Drawing.Size(124, 33);
            this.btnAweSome.TabIndex = 7;
            this.btnAweSome.Text = "AweSome";
            this.btnAweSome.UseVisualStyleBackColor = true;
            this.btnAweSome.Click += new System.EventHandler(this.btnAweSome_Click);
            // 
            // btnLess
            // 
            this.btnLess.Location = new System.Drawing.Point(424, 90);
            this.btnLess.Name = "btnLess";
            this.btnLess.Size = new System.Drawing.Size(124, 33);
            this.btnLess.TabIndex = 7;
            this.btnLess.Text = "Less (Css)";
            this.btnLess.UseVisualStyleBackColor = true;
            this.btnLess.Click += new System.EventHandler(this.btnLess_Click);
            // 
            // txtBootStrap
            // 
            this.txtBootStrap.Location = new System.Drawing.Point(12, 16);
            this.txtBootStrap.Name = "txtBootStrap";
            this.txtBootStrap.ReadOnly = true;
            this.txtBootStrap.Size = new System.Drawing.Size(398, 26);
            this.txtBootStrap.TabIndex = 8;
            // 
            // txtAweSome
            // 
            this.txtAweSome.Location = new System.Drawing.Point(12, 55);
            this.txtAweSome.Name = "txtAweSome";
            this.txtAweSome.ReadOnly = true;
            this.txtAweSome.Size = new System.Drawing.Size(398, 26);
            this.txtAweSome.TabIndex = 8;
            // 
            // txtLess
            // 
            this.txtLess.Location = new System.Drawing.Point(12, 94);
            this.txtLess.Name = "txtLess";
            this.txtLess.ReadOnly = true;
            this.txtLess.Size = new System.Drawing.Size(398, 26);
            this.txtLess.TabIndex = 8;
            // 
            // btnIndex
            // 
            this.btnIndex.Location = new System.Drawing.Point(424, 129);
            this.btnIndex.Name = "btnIndex";
            this.btnIndex.Size = new System.Drawing.Size(124, 33);
            this.btnIndex.TabIndex = 7;
            this.btnIndex.Text = "Index(Html, php)";
            this.btnIndex.UseVisualStyleBackColor = true;
            this.btnIndex.Click += new System.EventHandler(this.btnIndex_Click);
            // 
            // txtIndex
            // 
            this.txtIndex.Location = new System.Drawing.Point(12, 133);
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.ReadOnly = true;
            this.txtIndex.Size = new System.Drawing.Size(398, 26);
            this.txtIndex.TabIndex = 8;
            this.txtIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIndex_KeyDown);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(180, 165);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(25, 19);
            this.lblID.TabIndex = 9;
            this.lblID.Text = "ID";
            // 
            // lblCLass
            // 
            this.lblCLass.AutoSize = true;
            this.lblCLass.BackColor = System.Drawing.Color.Transparent;
            this.lblCLass.Location = new System.Drawing.Point(12, 165);
            this.lblCLass.Name = "lblCLass";
            this.lblCLass.Size = new System.Drawing.Size(58, 19);
            this.lblCLass.TabIndex = 9;
            this.lblCLass.Text = "CLASS";
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(348, 285);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(200, 34);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "Delete Class-ID is Empty";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnRemveLink
            // 
            this.btnRemveLink.Location = new System.Drawing.Point(348, 325);
            this.btnRemveLink.Name = "btnRemveLink";
            this.btnRemveLink.Size = new System.Drawing.Size(200, 34);
            this.btnRemveLink.TabIndex = 6;
            this.btnRemveLink.Text = "Edit Hreft Link -> #";
            this.btnRemveLink.UseVisualStyleBackColor = true;
            this.btnRemveLink.Click += new System.EventHandler(this.btnRemveLink_Click);
            // 
            // cbLV
            // 
            this.cbLV.AutoSize = true;
            this.cbLV.Location = new System.Drawing.Point(412, 216);
            this.cbLV.Name = "cbLV";
            this.cbLV.Size = new System.Drawing.Size(55, 23);
            this.cbLV.TabIndex = 10;
            this.cbLV.Text = "LV2";
            this.cbLV.UseVisualStyleBackColor = true;
            // 
            // rdIndex
            // 
            this.rdIndex.AutoSize = true;
            this.rdIndex.Checked = true;
            this.rdIndex.Location = new System.Drawing.Point(348, 195);
            this.rdIndex.Name = "rdIndex";
            this.rdIndex.Size = new System.Drawing.Size(100, 23);
            this.rdIndex.TabIndex = 11;
            this.rdIndex.TabStop = true;
            this.rdIndex.Text = "is File Index";
            this.rdIndex.UseVisualStyleBackColor = true;
            // 
            // rdCss
            // 
            this.rdCss.AutoSize = true;
            this.rdCss.Location = new System.Drawing.Point(451, 195);
            this.rdCss.Name = "rdCss";
            this.rdCss.Size = new System.Drawing.Size(89, 23);
            this.rdCss.TabIndex = 11;
            this.rdCss.Text = "is File Css";
            this.rdCss.UseVisualStyleBackColor = true;
            this.rdCss.CheckedChanged += new System.EventHandler(this.rdCss_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(451, 365);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(97, 34);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(348, 365);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(97, 34);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // frmCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 411);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.rdCss);
            this.Controls.Add(this.rdIndex);
            this.Controls.Add(this.cbLV);
            this.Controls.Add(this.lblCLass);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtIndex);
            this.Controls.Add(this.txtLess);
            this.Controls.Add(this.txtAweSome);
            this.Controls.Add(this.btnIndex);
            this.Controls.Add(this.txtBootStrap);
            this.Controls.Add(this.btnLess);
            this.Controls.Add(this.btnAweSome);
            this.Controls.Add(this.btnBootStrap);
            this.Controls.Add(this.btnRemveLink);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lbID);
            this.Controls.Add(this.lbCss);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check";
            this.Load += new System.EventHandler(this.frmCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.ListBox lbCss;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ListBox lbID;
        private System.Windows.Forms.Button btnBootStrap;
        private System.Windows.Forms.Button btnAweSome;
        private System.Windows.Forms.Button btnLess;
        private System.Windows.Forms.TextBox txtBootStrap;
        private System.Windows.Forms.TextBox txtAweSome;
        private System.Windows.Forms.TextBox txtLess;
        private System.Windows.Forms.Button btnIndex;
        private System.Windows.Forms.TextBox txtIndex;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblCLass;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnRemveLink;
        private System.Windows.Forms.CheckBox cbLV;
        private System.Windows.Forms.RadioButton rdIndex;
        private System.Windows.Forms.RadioButton rdCss;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
