namespace PS4Form
{
    partial class PS4Form
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSelectSwitch = new System.Windows.Forms.Label();
            this.labelSelectPS3 = new System.Windows.Forms.Label();
            this.labelSelectPS4 = new System.Windows.Forms.Label();
            this.labelSelectXBoxOne = new System.Windows.Forms.Label();
            this.labelApply = new System.Windows.Forms.Label();
            this.labelReset = new System.Windows.Forms.Label();
            this.labelClear = new System.Windows.Forms.Label();
            this.labelDeadZone = new System.Windows.Forms.Label();
            this.labelMouseSensitivity = new System.Windows.Forms.Label();
            this.labelDefault = new System.Windows.Forms.Label();
            this.labelFAQ = new System.Windows.Forms.Label();
            this.labelFirmwareUpdate = new System.Windows.Forms.Label();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.silderFormDeadZone = new Silder.SilderForm();
            this.silderFormMouseSensitivity = new Silder.SilderForm();
            this.bindingKeyArrowDown = new BindingKey.BindingKey();
            this.bindingKeyArrowRight = new BindingKey.BindingKey();
            this.bindingKeyArrowLeft = new BindingKey.BindingKey();
            this.bindingKeyArrowUp = new BindingKey.BindingKey();
            this.bindingKeyDown = new BindingKey.BindingKey();
            this.bindingKeyRight = new BindingKey.BindingKey();
            this.bindingKeyLeft = new BindingKey.BindingKey();
            this.bindingKeyUp = new BindingKey.BindingKey();
            this.bindingKeyR3 = new BindingKey.BindingKey();
            this.bindingKeyR2 = new BindingKey.BindingKey();
            this.bindingKeyR1 = new BindingKey.BindingKey();
            this.bindingKeySquare = new BindingKey.BindingKey();
            this.bindingKeyX = new BindingKey.BindingKey();
            this.bindingKeyCircle = new BindingKey.BindingKey();
            this.bindingKeyTriangle = new BindingKey.BindingKey();
            this.bindingKeyTpd = new BindingKey.BindingKey();
            this.bindingKeyHome = new BindingKey.BindingKey();
            this.bindingKeyOptions = new BindingKey.BindingKey();
            this.bindingKeyShare = new BindingKey.BindingKey();
            this.bindingKeyL3 = new BindingKey.BindingKey();
            this.bindingKeyL2 = new BindingKey.BindingKey();
            this.bindingKeyL1 = new BindingKey.BindingKey();
            this.labelClose = new System.Windows.Forms.Label();
            this.labelMinimize = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelSelectSwitch
            // 
            this.labelSelectSwitch.Location = new System.Drawing.Point(2, 324);
            this.labelSelectSwitch.Name = "labelSelectSwitch";
            this.labelSelectSwitch.Size = new System.Drawing.Size(221, 33);
            this.labelSelectSwitch.TabIndex = 31;
            // 
            // labelSelectPS3
            // 
            this.labelSelectPS3.Location = new System.Drawing.Point(3, 286);
            this.labelSelectPS3.Name = "labelSelectPS3";
            this.labelSelectPS3.Size = new System.Drawing.Size(221, 33);
            this.labelSelectPS3.TabIndex = 30;
            // 
            // labelSelectPS4
            // 
            this.labelSelectPS4.Location = new System.Drawing.Point(2, 248);
            this.labelSelectPS4.Name = "labelSelectPS4";
            this.labelSelectPS4.Size = new System.Drawing.Size(221, 33);
            this.labelSelectPS4.TabIndex = 29;
            // 
            // labelSelectXBoxOne
            // 
            this.labelSelectXBoxOne.Location = new System.Drawing.Point(2, 210);
            this.labelSelectXBoxOne.Name = "labelSelectXBoxOne";
            this.labelSelectXBoxOne.Size = new System.Drawing.Size(221, 33);
            this.labelSelectXBoxOne.TabIndex = 28;
            // 
            // labelApply
            // 
            this.labelApply.Location = new System.Drawing.Point(531, 641);
            this.labelApply.Name = "labelApply";
            this.labelApply.Size = new System.Drawing.Size(113, 30);
            this.labelApply.TabIndex = 35;
            // 
            // labelReset
            // 
            this.labelReset.Location = new System.Drawing.Point(402, 641);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(113, 30);
            this.labelReset.TabIndex = 34;
            // 
            // labelClear
            // 
            this.labelClear.Location = new System.Drawing.Point(273, 641);
            this.labelClear.Name = "labelClear";
            this.labelClear.Size = new System.Drawing.Size(113, 30);
            this.labelClear.TabIndex = 33;
            // 
            // labelDeadZone
            // 
            this.labelDeadZone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDeadZone.ForeColor = System.Drawing.Color.Red;
            this.labelDeadZone.Location = new System.Drawing.Point(860, 654);
            this.labelDeadZone.Name = "labelDeadZone";
            this.labelDeadZone.Size = new System.Drawing.Size(44, 23);
            this.labelDeadZone.TabIndex = 37;
            this.labelDeadZone.Text = "255";
            this.labelDeadZone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMouseSensitivity
            // 
            this.labelMouseSensitivity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMouseSensitivity.ForeColor = System.Drawing.Color.Red;
            this.labelMouseSensitivity.Location = new System.Drawing.Point(860, 618);
            this.labelMouseSensitivity.Name = "labelMouseSensitivity";
            this.labelMouseSensitivity.Size = new System.Drawing.Size(44, 23);
            this.labelMouseSensitivity.TabIndex = 36;
            this.labelMouseSensitivity.Text = "255";
            this.labelMouseSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault
            // 
            this.labelDefault.Location = new System.Drawing.Point(873, 46);
            this.labelDefault.Name = "labelDefault";
            this.labelDefault.Size = new System.Drawing.Size(162, 30);
            this.labelDefault.TabIndex = 40;
            // 
            // silderFormDeadZone
            // 
            this.silderFormDeadZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.silderFormDeadZone.ForeColor = System.Drawing.Color.Transparent;
            this.silderFormDeadZone.Location = new System.Drawing.Point(910, 655);
            this.silderFormDeadZone.Margin = new System.Windows.Forms.Padding(4);
            this.silderFormDeadZone.Name = "silderFormDeadZone";
            this.silderFormDeadZone.Size = new System.Drawing.Size(194, 18);
            this.silderFormDeadZone.TabIndex = 39;
            // 
            // silderFormMouseSensitivity
            // 
            this.silderFormMouseSensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.silderFormMouseSensitivity.ForeColor = System.Drawing.Color.Transparent;
            this.silderFormMouseSensitivity.Location = new System.Drawing.Point(910, 620);
            this.silderFormMouseSensitivity.Margin = new System.Windows.Forms.Padding(4);
            this.silderFormMouseSensitivity.Name = "silderFormMouseSensitivity";
            this.silderFormMouseSensitivity.Size = new System.Drawing.Size(194, 18);
            this.silderFormMouseSensitivity.TabIndex = 38;
            // 
            // labelFAQ
            // 
            this.labelFAQ.Location = new System.Drawing.Point(1, 419);
            this.labelFAQ.Name = "labelFAQ";
            this.labelFAQ.Size = new System.Drawing.Size(223, 56);
            this.labelFAQ.TabIndex = 43;
            // 
            // labelFirmwareUpdate
            // 
            this.labelFirmwareUpdate.Location = new System.Drawing.Point(1, 361);
            this.labelFirmwareUpdate.Name = "labelFirmwareUpdate";
            this.labelFirmwareUpdate.Size = new System.Drawing.Size(223, 56);
            this.labelFirmwareUpdate.TabIndex = 42;
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFirmwareVersion.ForeColor = System.Drawing.Color.White;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(6, 666);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(139, 20);
            this.labelFirmwareVersion.TabIndex = 41;
            this.labelFirmwareVersion.Text = "Firmware Ver:";
            // 
            // bindingKeyArrowDown
            // 
            this.bindingKeyArrowDown.AutoSize = true;
            this.bindingKeyArrowDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowDown.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyArrowDown.Location = new System.Drawing.Point(288, 466);
            this.bindingKeyArrowDown.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyArrowDown.Name = "bindingKeyArrowDown";
            this.bindingKeyArrowDown.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowDown.TabIndex = 21;
            // 
            // bindingKeyArrowRight
            // 
            this.bindingKeyArrowRight.AutoSize = true;
            this.bindingKeyArrowRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowRight.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyArrowRight.Location = new System.Drawing.Point(288, 498);
            this.bindingKeyArrowRight.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyArrowRight.Name = "bindingKeyArrowRight";
            this.bindingKeyArrowRight.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowRight.TabIndex = 20;
            // 
            // bindingKeyArrowLeft
            // 
            this.bindingKeyArrowLeft.AutoSize = true;
            this.bindingKeyArrowLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowLeft.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyArrowLeft.Location = new System.Drawing.Point(288, 434);
            this.bindingKeyArrowLeft.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyArrowLeft.Name = "bindingKeyArrowLeft";
            this.bindingKeyArrowLeft.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowLeft.TabIndex = 19;
            // 
            // bindingKeyArrowUp
            // 
            this.bindingKeyArrowUp.AutoSize = true;
            this.bindingKeyArrowUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowUp.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyArrowUp.Location = new System.Drawing.Point(288, 402);
            this.bindingKeyArrowUp.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyArrowUp.Name = "bindingKeyArrowUp";
            this.bindingKeyArrowUp.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowUp.TabIndex = 18;
            // 
            // bindingKeyDown
            // 
            this.bindingKeyDown.AutoSize = true;
            this.bindingKeyDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyDown.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyDown.Location = new System.Drawing.Point(288, 306);
            this.bindingKeyDown.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyDown.Name = "bindingKeyDown";
            this.bindingKeyDown.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyDown.TabIndex = 17;
            // 
            // bindingKeyRight
            // 
            this.bindingKeyRight.AutoSize = true;
            this.bindingKeyRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyRight.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyRight.Location = new System.Drawing.Point(286, 345);
            this.bindingKeyRight.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyRight.Name = "bindingKeyRight";
            this.bindingKeyRight.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyRight.TabIndex = 16;
            // 
            // bindingKeyLeft
            // 
            this.bindingKeyLeft.AutoSize = true;
            this.bindingKeyLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyLeft.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyLeft.Location = new System.Drawing.Point(288, 270);
            this.bindingKeyLeft.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyLeft.Name = "bindingKeyLeft";
            this.bindingKeyLeft.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyLeft.TabIndex = 15;
            // 
            // bindingKeyUp
            // 
            this.bindingKeyUp.AutoSize = true;
            this.bindingKeyUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyUp.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyUp.Location = new System.Drawing.Point(288, 227);
            this.bindingKeyUp.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyUp.Name = "bindingKeyUp";
            this.bindingKeyUp.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyUp.TabIndex = 14;
            // 
            // bindingKeyR3
            // 
            this.bindingKeyR3.AutoSize = true;
            this.bindingKeyR3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyR3.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyR3.Location = new System.Drawing.Point(1010, 464);
            this.bindingKeyR3.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyR3.Name = "bindingKeyR3";
            this.bindingKeyR3.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyR3.TabIndex = 13;
            // 
            // bindingKeyR2
            // 
            this.bindingKeyR2.AutoSize = true;
            this.bindingKeyR2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyR2.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyR2.Location = new System.Drawing.Point(1010, 141);
            this.bindingKeyR2.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyR2.Name = "bindingKeyR2";
            this.bindingKeyR2.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyR2.TabIndex = 12;
            // 
            // bindingKeyR1
            // 
            this.bindingKeyR1.AutoSize = true;
            this.bindingKeyR1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyR1.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyR1.Location = new System.Drawing.Point(1010, 181);
            this.bindingKeyR1.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyR1.Name = "bindingKeyR1";
            this.bindingKeyR1.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyR1.TabIndex = 11;
            // 
            // bindingKeySquare
            // 
            this.bindingKeySquare.AutoSize = true;
            this.bindingKeySquare.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeySquare.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeySquare.Location = new System.Drawing.Point(1010, 276);
            this.bindingKeySquare.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeySquare.Name = "bindingKeySquare";
            this.bindingKeySquare.Size = new System.Drawing.Size(100, 24);
            this.bindingKeySquare.TabIndex = 10;
            // 
            // bindingKeyX
            // 
            this.bindingKeyX.AutoSize = true;
            this.bindingKeyX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyX.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyX.Location = new System.Drawing.Point(1010, 367);
            this.bindingKeyX.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyX.Name = "bindingKeyX";
            this.bindingKeyX.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyX.TabIndex = 9;
            // 
            // bindingKeyCircle
            // 
            this.bindingKeyCircle.AutoSize = true;
            this.bindingKeyCircle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyCircle.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyCircle.Location = new System.Drawing.Point(1010, 325);
            this.bindingKeyCircle.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyCircle.Name = "bindingKeyCircle";
            this.bindingKeyCircle.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyCircle.TabIndex = 8;
            // 
            // bindingKeyTriangle
            // 
            this.bindingKeyTriangle.AutoSize = true;
            this.bindingKeyTriangle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyTriangle.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyTriangle.Location = new System.Drawing.Point(1010, 236);
            this.bindingKeyTriangle.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyTriangle.Name = "bindingKeyTriangle";
            this.bindingKeyTriangle.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyTriangle.TabIndex = 7;
            // 
            // bindingKeyTpd
            // 
            this.bindingKeyTpd.AutoSize = true;
            this.bindingKeyTpd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyTpd.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyTpd.Location = new System.Drawing.Point(641, 180);
            this.bindingKeyTpd.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyTpd.Name = "bindingKeyTpd";
            this.bindingKeyTpd.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyTpd.TabIndex = 6;
            // 
            // bindingKeyHome
            // 
            this.bindingKeyHome.AutoSize = true;
            this.bindingKeyHome.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyHome.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyHome.Location = new System.Drawing.Point(638, 496);
            this.bindingKeyHome.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyHome.Name = "bindingKeyHome";
            this.bindingKeyHome.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyHome.TabIndex = 5;
            // 
            // bindingKeyOptions
            // 
            this.bindingKeyOptions.AutoSize = true;
            this.bindingKeyOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyOptions.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyOptions.Location = new System.Drawing.Point(698, 141);
            this.bindingKeyOptions.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyOptions.Name = "bindingKeyOptions";
            this.bindingKeyOptions.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyOptions.TabIndex = 4;
            // 
            // bindingKeyShare
            // 
            this.bindingKeyShare.AutoSize = true;
            this.bindingKeyShare.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyShare.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyShare.Location = new System.Drawing.Point(585, 141);
            this.bindingKeyShare.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyShare.Name = "bindingKeyShare";
            this.bindingKeyShare.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyShare.TabIndex = 3;
            // 
            // bindingKeyL3
            // 
            this.bindingKeyL3.AutoSize = true;
            this.bindingKeyL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyL3.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyL3.Location = new System.Drawing.Point(288, 531);
            this.bindingKeyL3.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyL3.Name = "bindingKeyL3";
            this.bindingKeyL3.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyL3.TabIndex = 2;
            // 
            // bindingKeyL2
            // 
            this.bindingKeyL2.AutoSize = true;
            this.bindingKeyL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyL2.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyL2.Location = new System.Drawing.Point(288, 142);
            this.bindingKeyL2.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyL2.Name = "bindingKeyL2";
            this.bindingKeyL2.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyL2.TabIndex = 1;
            // 
            // bindingKeyL1
            // 
            this.bindingKeyL1.AutoSize = true;
            this.bindingKeyL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyL1.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyL1.Location = new System.Drawing.Point(288, 180);
            this.bindingKeyL1.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyL1.Name = "bindingKeyL1";
            this.bindingKeyL1.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyL1.TabIndex = 0;
            // 
            // labelClose
            // 
            this.labelClose.Location = new System.Drawing.Point(1112, 26);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(29, 30);
            this.labelClose.TabIndex = 47;
            // 
            // labelMinimize
            // 
            this.labelMinimize.Location = new System.Drawing.Point(1066, 26);
            this.labelMinimize.Name = "labelMinimize";
            this.labelMinimize.Size = new System.Drawing.Size(29, 30);
            this.labelMinimize.TabIndex = 46;
            // 
            // PS4Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::PS4Form.Properties.Resources.PS4;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelClose);
            this.Controls.Add(this.labelMinimize);
            this.Controls.Add(this.labelFAQ);
            this.Controls.Add(this.labelFirmwareUpdate);
            this.Controls.Add(this.labelFirmwareVersion);
            this.Controls.Add(this.labelDefault);
            this.Controls.Add(this.silderFormDeadZone);
            this.Controls.Add(this.silderFormMouseSensitivity);
            this.Controls.Add(this.labelDeadZone);
            this.Controls.Add(this.labelMouseSensitivity);
            this.Controls.Add(this.labelApply);
            this.Controls.Add(this.labelReset);
            this.Controls.Add(this.labelClear);
            this.Controls.Add(this.labelSelectSwitch);
            this.Controls.Add(this.labelSelectPS3);
            this.Controls.Add(this.labelSelectPS4);
            this.Controls.Add(this.labelSelectXBoxOne);
            this.Controls.Add(this.bindingKeyArrowDown);
            this.Controls.Add(this.bindingKeyArrowRight);
            this.Controls.Add(this.bindingKeyArrowLeft);
            this.Controls.Add(this.bindingKeyArrowUp);
            this.Controls.Add(this.bindingKeyDown);
            this.Controls.Add(this.bindingKeyRight);
            this.Controls.Add(this.bindingKeyLeft);
            this.Controls.Add(this.bindingKeyUp);
            this.Controls.Add(this.bindingKeyR3);
            this.Controls.Add(this.bindingKeyR2);
            this.Controls.Add(this.bindingKeyR1);
            this.Controls.Add(this.bindingKeySquare);
            this.Controls.Add(this.bindingKeyX);
            this.Controls.Add(this.bindingKeyCircle);
            this.Controls.Add(this.bindingKeyTriangle);
            this.Controls.Add(this.bindingKeyTpd);
            this.Controls.Add(this.bindingKeyHome);
            this.Controls.Add(this.bindingKeyOptions);
            this.Controls.Add(this.bindingKeyShare);
            this.Controls.Add(this.bindingKeyL3);
            this.Controls.Add(this.bindingKeyL2);
            this.Controls.Add(this.bindingKeyL1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PS4Form";
            this.Size = new System.Drawing.Size(1200, 700);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public System.Windows.Forms.Label[] guideLabels;
        public BindingKey.DeviceFormCommon deviceFormCommon;
        private BindingKey.BindingKey bindingKeyL1;
        private BindingKey.BindingKey bindingKeyL2;
        private BindingKey.BindingKey bindingKeyL3;
        private BindingKey.BindingKey bindingKeyShare;
        private BindingKey.BindingKey bindingKeyOptions;
        private BindingKey.BindingKey bindingKeyHome;
        private BindingKey.BindingKey bindingKeyTpd;
        private BindingKey.BindingKey bindingKeyTriangle;
        private BindingKey.BindingKey bindingKeyCircle;
        private BindingKey.BindingKey bindingKeyX;
        private BindingKey.BindingKey bindingKeySquare;
        private BindingKey.BindingKey bindingKeyR1;
        private BindingKey.BindingKey bindingKeyR2;
        private BindingKey.BindingKey bindingKeyR3;
        private BindingKey.BindingKey bindingKeyUp;
        private BindingKey.BindingKey bindingKeyLeft;
        private BindingKey.BindingKey bindingKeyRight;
        private BindingKey.BindingKey bindingKeyDown;
        private BindingKey.BindingKey bindingKeyArrowUp;
        private BindingKey.BindingKey bindingKeyArrowLeft;
        private BindingKey.BindingKey bindingKeyArrowRight;
        private BindingKey.BindingKey bindingKeyArrowDown;
        private System.Windows.Forms.Label labelSelectSwitch;
        private System.Windows.Forms.Label labelSelectPS3;
        private System.Windows.Forms.Label labelSelectPS4;
        private System.Windows.Forms.Label labelSelectXBoxOne;
        private System.Windows.Forms.Label labelApply;
        private System.Windows.Forms.Label labelReset;
        private System.Windows.Forms.Label labelClear;
        private System.Windows.Forms.Label labelDeadZone;
        private System.Windows.Forms.Label labelMouseSensitivity;
        private Silder.SilderForm silderFormDeadZone;
        private Silder.SilderForm silderFormMouseSensitivity;
        private System.Windows.Forms.Label labelDefault;
        private System.Windows.Forms.Label labelFAQ;
        private System.Windows.Forms.Label labelFirmwareUpdate;
        private System.Windows.Forms.Label labelFirmwareVersion;
        private System.Windows.Forms.Label labelClose;
        private System.Windows.Forms.Label labelMinimize;
    }
}
