namespace KeyRedefinition
{
    partial class MainUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem HostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pS3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pS4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xboxToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.TabControl mainTabs;
        private System.Windows.Forms.TabPage tabPS3;
        private System.Windows.Forms.TabPage tabPS4;
        private System.Windows.Forms.TabPage tabSwitch;
        private System.Windows.Forms.TabPage tabXbox;




        PS3Form.PS3Form pS3Form;
        PS4Form.PS4Form pS4Form;
        SwitchForm.SwitchForm switchForm;
        XBoxForm.XBoxForm xBoxForm;


        private System.Windows.Forms.Timer tooltipAutoHideTimer;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.HostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pS3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pS4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.tabPS3 = new System.Windows.Forms.TabPage();
            this.pS3Form = new PS3Form.PS3Form();
            this.tabPS4 = new System.Windows.Forms.TabPage();
            this.pS4Form = new PS4Form.PS4Form();
            this.tabSwitch = new System.Windows.Forms.TabPage();
            this.switchForm = new SwitchForm.SwitchForm();
            this.tabXbox = new System.Windows.Forms.TabPage();
            this.xBoxForm = new XBoxForm.XBoxForm();
            this.tooltipAutoHideTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.tabPS3.SuspendLayout();
            this.tabPS4.SuspendLayout();
            this.tabSwitch.SuspendLayout();
            this.tabXbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HostToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.setDefaultToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1223, 25);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip";
            this.menuStrip.Visible = false;
            // 
            // HostToolStripMenuItem
            // 
            this.HostToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pS3ToolStripMenuItem,
            this.pS4ToolStripMenuItem,
            this.switchToolStripMenuItem,
            this.xboxToolStripMenuItem});
            this.HostToolStripMenuItem.Name = "HostToolStripMenuItem";
            this.HostToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.HostToolStripMenuItem.Text = "主机";
            // 
            // pS3ToolStripMenuItem
            // 
            this.pS3ToolStripMenuItem.Name = "pS3ToolStripMenuItem";
            this.pS3ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.pS3ToolStripMenuItem.Text = "PS3";
            this.pS3ToolStripMenuItem.Click += new System.EventHandler(this.pS3ToolStripMenuItem_Click);
            // 
            // pS4ToolStripMenuItem
            // 
            this.pS4ToolStripMenuItem.Name = "pS4ToolStripMenuItem";
            this.pS4ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.pS4ToolStripMenuItem.Text = "PS4";
            this.pS4ToolStripMenuItem.Click += new System.EventHandler(this.pS4ToolStripMenuItem_Click);
            // 
            // switchToolStripMenuItem
            // 
            this.switchToolStripMenuItem.Name = "switchToolStripMenuItem";
            this.switchToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.switchToolStripMenuItem.Text = "Switch";
            this.switchToolStripMenuItem.Click += new System.EventHandler(this.switchToolStripMenuItem_Click);
            // 
            // xboxToolStripMenuItem
            // 
            this.xboxToolStripMenuItem.Name = "xboxToolStripMenuItem";
            this.xboxToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.xboxToolStripMenuItem.Text = "Xbox";
            this.xboxToolStripMenuItem.Click += new System.EventHandler(this.xboxToolStripMenuItem_Click);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.SaveToolStripMenuItem.Text = "保存";
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.clearToolStripMenuItem.Text = "重置";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // setDefaultToolStripMenuItem
            // 
            this.setDefaultToolStripMenuItem.Name = "setDefaultToolStripMenuItem";
            this.setDefaultToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.setDefaultToolStripMenuItem.Text = "重置默认";
            this.setDefaultToolStripMenuItem.Click += new System.EventHandler(this.setDefaultToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.helpToolStripMenuItem.Text = "帮助";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.exitToolStripMenuItem.Text = "退出";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.tabPS3);
            this.mainTabs.Controls.Add(this.tabPS4);
            this.mainTabs.Controls.Add(this.tabSwitch);
            this.mainTabs.Controls.Add(this.tabXbox);
            this.mainTabs.Location = new System.Drawing.Point(0, -26);
            this.mainTabs.Margin = new System.Windows.Forms.Padding(0);
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new System.Drawing.Size(1200, 726);
            this.mainTabs.TabIndex = 5;
            this.mainTabs.SelectedIndexChanged += new System.EventHandler(this.mainTabs_SelectedIndexChanged);
            this.mainTabs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainTabs_KeyDown);
            // 
            // tabPS3
            // 
            this.tabPS3.Controls.Add(this.pS3Form);
            this.tabPS3.Location = new System.Drawing.Point(4, 22);
            this.tabPS3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPS3.Name = "tabPS3";
            this.tabPS3.Size = new System.Drawing.Size(1192, 700);
            this.tabPS3.TabIndex = 0;
            this.tabPS3.Text = "PS3";
            this.tabPS3.UseVisualStyleBackColor = true;
            // 
            // pS3Form
            // 
            this.pS3Form.BackColor = System.Drawing.Color.Transparent;
            this.pS3Form.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pS3Form.BackgroundImage")));
            this.pS3Form.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pS3Form.Location = new System.Drawing.Point(0, 0);
            this.pS3Form.Margin = new System.Windows.Forms.Padding(0);
            this.pS3Form.Name = "pS3Form";
            this.pS3Form.Size = new System.Drawing.Size(1200, 700);
            this.pS3Form.TabIndex = 0;
            // 
            // tabPS4
            // 
            this.tabPS4.Controls.Add(this.pS4Form);
            this.tabPS4.Location = new System.Drawing.Point(4, 22);
            this.tabPS4.Name = "tabPS4";
            this.tabPS4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPS4.Size = new System.Drawing.Size(1192, 700);
            this.tabPS4.TabIndex = 1;
            this.tabPS4.Text = "PS4";
            this.tabPS4.UseVisualStyleBackColor = true;
            // 
            // pS4Form
            // 
            this.pS4Form.BackColor = System.Drawing.Color.Transparent;
            this.pS4Form.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pS4Form.BackgroundImage")));
            this.pS4Form.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pS4Form.Location = new System.Drawing.Point(0, 0);
            this.pS4Form.Margin = new System.Windows.Forms.Padding(0);
            this.pS4Form.Name = "pS4Form";
            this.pS4Form.Size = new System.Drawing.Size(1200, 700);
            this.pS4Form.TabIndex = 0;
            // 
            // tabSwitch
            // 
            this.tabSwitch.Controls.Add(this.switchForm);
            this.tabSwitch.Location = new System.Drawing.Point(4, 22);
            this.tabSwitch.Name = "tabSwitch";
            this.tabSwitch.Padding = new System.Windows.Forms.Padding(3);
            this.tabSwitch.Size = new System.Drawing.Size(1192, 700);
            this.tabSwitch.TabIndex = 2;
            this.tabSwitch.Text = "Switch";
            this.tabSwitch.UseVisualStyleBackColor = true;
            // 
            // switchForm
            // 
            this.switchForm.BackColor = System.Drawing.Color.Transparent;
            this.switchForm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("switchForm.BackgroundImage")));
            this.switchForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.switchForm.Location = new System.Drawing.Point(0, 0);
            this.switchForm.Margin = new System.Windows.Forms.Padding(0);
            this.switchForm.Name = "switchForm";
            this.switchForm.Size = new System.Drawing.Size(1200, 700);
            this.switchForm.TabIndex = 0;
            // 
            // tabXbox
            // 
            this.tabXbox.Controls.Add(this.xBoxForm);
            this.tabXbox.Location = new System.Drawing.Point(4, 22);
            this.tabXbox.Margin = new System.Windows.Forms.Padding(0);
            this.tabXbox.Name = "tabXbox";
            this.tabXbox.Size = new System.Drawing.Size(1192, 700);
            this.tabXbox.TabIndex = 3;
            this.tabXbox.Text = "XBox";
            this.tabXbox.UseVisualStyleBackColor = true;
            // 
            // xBoxForm
            // 
            this.xBoxForm.BackColor = System.Drawing.Color.Transparent;
            this.xBoxForm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xBoxForm.BackgroundImage")));
            this.xBoxForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xBoxForm.Location = new System.Drawing.Point(0, 0);
            this.xBoxForm.Margin = new System.Windows.Forms.Padding(0);
            this.xBoxForm.Name = "xBoxForm";
            this.xBoxForm.Size = new System.Drawing.Size(1200, 700);
            this.xBoxForm.TabIndex = 0;
            // 
            // tooltipAutoHideTimer
            // 
            this.tooltipAutoHideTimer.Interval = 1000;
            this.tooltipAutoHideTimer.Tick += new System.EventHandler(this.tooltipAutoHideHandler);
            // 
            // MainUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1200, 701);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.mainTabs);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "MainUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IOLOADER";
            this.Load += new System.EventHandler(this.MainUI_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.mainTabs.ResumeLayout(false);
            this.tabPS3.ResumeLayout(false);
            this.tabPS4.ResumeLayout(false);
            this.tabSwitch.ResumeLayout(false);
            this.tabXbox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private int getUiMouseAimSpeed()
        {
            return deviceFormCommon.silderFormMouseSensitivity.posValue;
        }

        private void TextBoxAimSpeed_TextChanged(object sender, System.EventArgs e)
        {
            int val = getUiMouseAimSpeed();
            if (val < 0 || val > 255)
            {
                System.Windows.Forms.MessageBox.Show("数据输入错误或超出范围: 0~255");
            }
        }
    }
}
