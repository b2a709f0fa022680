namespace XBoxForm {

    public partial class XBoxForm {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.labelFAQ = new System.Windows.Forms.Label();
            this.labelFirmwareUpdate = new System.Windows.Forms.Label();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.labelSelectSwitch = new System.Windows.Forms.Label();
            this.labelSelectPS3 = new System.Windows.Forms.Label();
            this.labelSelectPS4 = new System.Windows.Forms.Label();
            this.labelSelectXBoxOne = new System.Windows.Forms.Label();
            this.labelClose = new System.Windows.Forms.Label();
            this.labelMinimize = new System.Windows.Forms.Label();
            this.labelDefault = new System.Windows.Forms.Label();
            this.labelDeadZone = new System.Windows.Forms.Label();
            this.labelMouseSensitivity = new System.Windows.Forms.Label();
            this.labelApply = new System.Windows.Forms.Label();
            this.labelReset = new System.Windows.Forms.Label();
            this.labelClear = new System.Windows.Forms.Label();
            this.silderFormDeadZone = new Silder.SilderForm();
            this.silderFormMouseSensitivity = new Silder.SilderForm();
            this.bindingKeyR3 = new BindingKey.BindingKey();
            this.bindingKeyX = new BindingKey.BindingKey();
            this.bindingKeyA = new BindingKey.BindingKey();
            this.bindingKeyB = new BindingKey.BindingKey();
            this.bindingKeyY = new BindingKey.BindingKey();
            this.bindingKeyRT = new BindingKey.BindingKey();
            this.bindingKeyRB = new BindingKey.BindingKey();
            this.bindingKeyArrowDown = new BindingKey.BindingKey();
            this.bindingKeyArrowRight = new BindingKey.BindingKey();
            this.bindingKeyArrowLeft = new BindingKey.BindingKey();
            this.bindingKeyArrowUp = new BindingKey.BindingKey();
            this.bindingKeyDown = new BindingKey.BindingKey();
            this.bindingKeyRight = new BindingKey.BindingKey();
            this.bindingKeyLeft = new BindingKey.BindingKey();
            this.bindingKeyUp = new BindingKey.BindingKey();
            this.bindingKeyL3 = new BindingKey.BindingKey();
            this.bindingKeyThreeLine = new BindingKey.BindingKey();
            this.bindingKeyDoubleSquare = new BindingKey.BindingKey();
            this.bindingKeyHome = new BindingKey.BindingKey();
            this.bindingKeyLT = new BindingKey.BindingKey();
            this.bindingKeyLB = new BindingKey.BindingKey();
            this.SuspendLayout();
            // 
            // labelFAQ
            // 
            this.labelFAQ.BackColor = System.Drawing.Color.Transparent;
            this.labelFAQ.Location = new System.Drawing.Point(-2, 420);
            this.labelFAQ.Name = "labelFAQ";
            this.labelFAQ.Size = new System.Drawing.Size(223, 56);
            this.labelFAQ.TabIndex = 52;
            // 
            // labelFirmwareUpdate
            // 
            this.labelFirmwareUpdate.Location = new System.Drawing.Point(-2, 361);
            this.labelFirmwareUpdate.Name = "labelFirmwareUpdate";
            this.labelFirmwareUpdate.Size = new System.Drawing.Size(223, 56);
            this.labelFirmwareUpdate.TabIndex = 51;
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFirmwareVersion.ForeColor = System.Drawing.Color.White;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(3, 664);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(139, 20);
            this.labelFirmwareVersion.TabIndex = 50;
            this.labelFirmwareVersion.Text = "Firmware Ver:";
            // 
            // labelSelectSwitch
            // 
            this.labelSelectSwitch.Location = new System.Drawing.Point(-2, 324);
            this.labelSelectSwitch.Name = "labelSelectSwitch";
            this.labelSelectSwitch.Size = new System.Drawing.Size(221, 33);
            this.labelSelectSwitch.TabIndex = 49;
            // 
            // labelSelectPS3
            // 
            this.labelSelectPS3.Location = new System.Drawing.Point(-1, 286);
            this.labelSelectPS3.Name = "labelSelectPS3";
            this.labelSelectPS3.Size = new System.Drawing.Size(221, 33);
            this.labelSelectPS3.TabIndex = 48;
            // 
            // labelSelectPS4
            // 
            this.labelSelectPS4.Location = new System.Drawing.Point(-2, 246);
            this.labelSelectPS4.Name = "labelSelectPS4";
            this.labelSelectPS4.Size = new System.Drawing.Size(221, 33);
            this.labelSelectPS4.TabIndex = 47;
            // 
            // labelSelectXBoxOne
            // 
            this.labelSelectXBoxOne.Location = new System.Drawing.Point(-2, 209);
            this.labelSelectXBoxOne.Name = "labelSelectXBoxOne";
            this.labelSelectXBoxOne.Size = new System.Drawing.Size(221, 33);
            this.labelSelectXBoxOne.TabIndex = 46;
            // 
            // labelClose
            // 
            this.labelClose.Location = new System.Drawing.Point(1111, 26);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(29, 30);
            this.labelClose.TabIndex = 62;
            // 
            // labelMinimize
            // 
            this.labelMinimize.Location = new System.Drawing.Point(1065, 26);
            this.labelMinimize.Name = "labelMinimize";
            this.labelMinimize.Size = new System.Drawing.Size(29, 30);
            this.labelMinimize.TabIndex = 61;
            // 
            // labelDefault
            // 
            this.labelDefault.Location = new System.Drawing.Point(875, 48);
            this.labelDefault.Name = "labelDefault";
            this.labelDefault.Size = new System.Drawing.Size(162, 30);
            this.labelDefault.TabIndex = 60;
            // 
            // labelDeadZone
            // 
            this.labelDeadZone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDeadZone.ForeColor = System.Drawing.Color.Red;
            this.labelDeadZone.Location = new System.Drawing.Point(859, 654);
            this.labelDeadZone.Name = "labelDeadZone";
            this.labelDeadZone.Size = new System.Drawing.Size(44, 23);
            this.labelDeadZone.TabIndex = 57;
            this.labelDeadZone.Text = "255";
            this.labelDeadZone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMouseSensitivity
            // 
            this.labelMouseSensitivity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMouseSensitivity.ForeColor = System.Drawing.Color.Red;
            this.labelMouseSensitivity.Location = new System.Drawing.Point(859, 618);
            this.labelMouseSensitivity.Name = "labelMouseSensitivity";
            this.labelMouseSensitivity.Size = new System.Drawing.Size(44, 23);
            this.labelMouseSensitivity.TabIndex = 56;
            this.labelMouseSensitivity.Text = "255";
            this.labelMouseSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelApply
            // 
            this.labelApply.Location = new System.Drawing.Point(528, 643);
            this.labelApply.Name = "labelApply";
            this.labelApply.Size = new System.Drawing.Size(113, 30);
            this.labelApply.TabIndex = 55;
            // 
            // labelReset
            // 
            this.labelReset.Location = new System.Drawing.Point(399, 643);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(113, 30);
            this.labelReset.TabIndex = 54;
            // 
            // labelClear
            // 
            this.labelClear.Location = new System.Drawing.Point(270, 643);
            this.labelClear.Name = "labelClear";
            this.labelClear.Size = new System.Drawing.Size(113, 30);
            this.labelClear.TabIndex = 53;
            // 
            // silderFormDeadZone
            // 
            this.silderFormDeadZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.silderFormDeadZone.ForeColor = System.Drawing.Color.Transparent;
            this.silderFormDeadZone.Location = new System.Drawing.Point(908, 655);
            this.silderFormDeadZone.Margin = new System.Windows.Forms.Padding(4);
            this.silderFormDeadZone.Name = "silderFormDeadZone";
            this.silderFormDeadZone.Size = new System.Drawing.Size(194, 18);
            this.silderFormDeadZone.TabIndex = 59;
            // 
            // silderFormMouseSensitivity
            // 
            this.silderFormMouseSensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.silderFormMouseSensitivity.ForeColor = System.Drawing.Color.Transparent;
            this.silderFormMouseSensitivity.Location = new System.Drawing.Point(908, 620);
            this.silderFormMouseSensitivity.Margin = new System.Windows.Forms.Padding(4);
            this.silderFormMouseSensitivity.Name = "silderFormMouseSensitivity";
            this.silderFormMouseSensitivity.Size = new System.Drawing.Size(194, 18);
            this.silderFormMouseSensitivity.TabIndex = 58;
            // 
            // bindingKeyR3
            // 
            this.bindingKeyR3.AutoSize = true;
            this.bindingKeyR3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyR3.Location = new System.Drawing.Point(1012, 481);
            this.bindingKeyR3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyR3.Name = "bindingKeyR3";
            this.bindingKeyR3.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyR3.TabIndex = 20;
            // 
            // bindingKeyX
            // 
            this.bindingKeyX.AutoSize = true;
            this.bindingKeyX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyX.Location = new System.Drawing.Point(1012, 302);
            this.bindingKeyX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyX.Name = "bindingKeyX";
            this.bindingKeyX.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyX.TabIndex = 19;
            // 
            // bindingKeyA
            // 
            this.bindingKeyA.AutoSize = true;
            this.bindingKeyA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyA.Location = new System.Drawing.Point(1012, 389);
            this.bindingKeyA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyA.Name = "bindingKeyA";
            this.bindingKeyA.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyA.TabIndex = 18;
            // 
            // bindingKeyB
            // 
            this.bindingKeyB.AutoSize = true;
            this.bindingKeyB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyB.Location = new System.Drawing.Point(1012, 346);
            this.bindingKeyB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyB.Name = "bindingKeyB";
            this.bindingKeyB.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyB.TabIndex = 17;
            // 
            // bindingKeyY
            // 
            this.bindingKeyY.AutoSize = true;
            this.bindingKeyY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyY.Location = new System.Drawing.Point(1012, 257);
            this.bindingKeyY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyY.Name = "bindingKeyY";
            this.bindingKeyY.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyY.TabIndex = 16;
            // 
            // bindingKeyRT
            // 
            this.bindingKeyRT.AutoSize = true;
            this.bindingKeyRT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyRT.Location = new System.Drawing.Point(1012, 137);
            this.bindingKeyRT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyRT.Name = "bindingKeyRT";
            this.bindingKeyRT.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyRT.TabIndex = 15;
            // 
            // bindingKeyRB
            // 
            this.bindingKeyRB.AutoSize = true;
            this.bindingKeyRB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyRB.Location = new System.Drawing.Point(1012, 177);
            this.bindingKeyRB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyRB.Name = "bindingKeyRB";
            this.bindingKeyRB.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyRB.TabIndex = 14;
            // 
            // bindingKeyArrowDown
            // 
            this.bindingKeyArrowDown.AutoSize = true;
            this.bindingKeyArrowDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowDown.Location = new System.Drawing.Point(293, 319);
            this.bindingKeyArrowDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyArrowDown.Name = "bindingKeyArrowDown";
            this.bindingKeyArrowDown.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowDown.TabIndex = 13;
            // 
            // bindingKeyArrowRight
            // 
            this.bindingKeyArrowRight.AutoSize = true;
            this.bindingKeyArrowRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowRight.Location = new System.Drawing.Point(293, 288);
            this.bindingKeyArrowRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyArrowRight.Name = "bindingKeyArrowRight";
            this.bindingKeyArrowRight.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowRight.TabIndex = 12;
            // 
            // bindingKeyArrowLeft
            // 
            this.bindingKeyArrowLeft.AutoSize = true;
            this.bindingKeyArrowLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowLeft.Location = new System.Drawing.Point(293, 255);
            this.bindingKeyArrowLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyArrowLeft.Name = "bindingKeyArrowLeft";
            this.bindingKeyArrowLeft.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowLeft.TabIndex = 11;
            // 
            // bindingKeyArrowUp
            // 
            this.bindingKeyArrowUp.AutoSize = true;
            this.bindingKeyArrowUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowUp.Location = new System.Drawing.Point(293, 222);
            this.bindingKeyArrowUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyArrowUp.Name = "bindingKeyArrowUp";
            this.bindingKeyArrowUp.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyArrowUp.TabIndex = 10;
            // 
            // bindingKeyDown
            // 
            this.bindingKeyDown.AutoSize = true;
            this.bindingKeyDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyDown.Location = new System.Drawing.Point(293, 493);
            this.bindingKeyDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyDown.Name = "bindingKeyDown";
            this.bindingKeyDown.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyDown.TabIndex = 9;
            // 
            // bindingKeyRight
            // 
            this.bindingKeyRight.AutoSize = true;
            this.bindingKeyRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyRight.Location = new System.Drawing.Point(293, 528);
            this.bindingKeyRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyRight.Name = "bindingKeyRight";
            this.bindingKeyRight.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyRight.TabIndex = 8;
            // 
            // bindingKeyLeft
            // 
            this.bindingKeyLeft.AutoSize = true;
            this.bindingKeyLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyLeft.Location = new System.Drawing.Point(293, 452);
            this.bindingKeyLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyLeft.Name = "bindingKeyLeft";
            this.bindingKeyLeft.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyLeft.TabIndex = 7;
            // 
            // bindingKeyUp
            // 
            this.bindingKeyUp.AutoSize = true;
            this.bindingKeyUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyUp.Location = new System.Drawing.Point(293, 418);
            this.bindingKeyUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyUp.Name = "bindingKeyUp";
            this.bindingKeyUp.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyUp.TabIndex = 6;
            // 
            // bindingKeyL3
            // 
            this.bindingKeyL3.AutoSize = true;
            this.bindingKeyL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyL3.Location = new System.Drawing.Point(293, 353);
            this.bindingKeyL3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyL3.Name = "bindingKeyL3";
            this.bindingKeyL3.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyL3.TabIndex = 5;
            // 
            // bindingKeyThreeLine
            // 
            this.bindingKeyThreeLine.AutoSize = true;
            this.bindingKeyThreeLine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyThreeLine.Location = new System.Drawing.Point(703, 552);
            this.bindingKeyThreeLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyThreeLine.Name = "bindingKeyThreeLine";
            this.bindingKeyThreeLine.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyThreeLine.TabIndex = 4;
            // 
            // bindingKeyDoubleSquare
            // 
            this.bindingKeyDoubleSquare.AutoSize = true;
            this.bindingKeyDoubleSquare.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyDoubleSquare.Location = new System.Drawing.Point(587, 552);
            this.bindingKeyDoubleSquare.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyDoubleSquare.Name = "bindingKeyDoubleSquare";
            this.bindingKeyDoubleSquare.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyDoubleSquare.TabIndex = 3;
            // 
            // bindingKeyHome
            // 
            this.bindingKeyHome.AutoSize = true;
            this.bindingKeyHome.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyHome.Location = new System.Drawing.Point(642, 150);
            this.bindingKeyHome.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyHome.Name = "bindingKeyHome";
            this.bindingKeyHome.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyHome.TabIndex = 2;
            // 
            // bindingKeyLT
            // 
            this.bindingKeyLT.AutoSize = true;
            this.bindingKeyLT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyLT.Location = new System.Drawing.Point(293, 143);
            this.bindingKeyLT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyLT.Name = "bindingKeyLT";
            this.bindingKeyLT.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyLT.TabIndex = 1;
            // 
            // bindingKeyLB
            // 
            this.bindingKeyLB.AutoSize = true;
            this.bindingKeyLB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyLB.Location = new System.Drawing.Point(293, 178);
            this.bindingKeyLB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bindingKeyLB.Name = "bindingKeyLB";
            this.bindingKeyLB.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyLB.TabIndex = 0;
            // 
            // XBoxForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::XBoxForm.Properties.Resources.XBOX_ONE;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelClose);
            this.Controls.Add(this.labelMinimize);
            this.Controls.Add(this.labelDefault);
            this.Controls.Add(this.silderFormDeadZone);
            this.Controls.Add(this.silderFormMouseSensitivity);
            this.Controls.Add(this.labelDeadZone);
            this.Controls.Add(this.labelMouseSensitivity);
            this.Controls.Add(this.labelApply);
            this.Controls.Add(this.labelReset);
            this.Controls.Add(this.labelClear);
            this.Controls.Add(this.labelFAQ);
            this.Controls.Add(this.labelFirmwareUpdate);
            this.Controls.Add(this.labelFirmwareVersion);
            this.Controls.Add(this.labelSelectSwitch);
            this.Controls.Add(this.labelSelectPS3);
            this.Controls.Add(this.labelSelectPS4);
            this.Controls.Add(this.labelSelectXBoxOne);
            this.Controls.Add(this.bindingKeyR3);
            this.Controls.Add(this.bindingKeyX);
            this.Controls.Add(this.bindingKeyA);
            this.Controls.Add(this.bindingKeyB);
            this.Controls.Add(this.bindingKeyY);
            this.Controls.Add(this.bindingKeyRT);
            this.Controls.Add(this.bindingKeyRB);
            this.Controls.Add(this.bindingKeyArrowDown);
            this.Controls.Add(this.bindingKeyArrowRight);
            this.Controls.Add(this.bindingKeyArrowLeft);
            this.Controls.Add(this.bindingKeyArrowUp);
            this.Controls.Add(this.bindingKeyDown);
            this.Controls.Add(this.bindingKeyRight);
            this.Controls.Add(this.bindingKeyLeft);
            this.Controls.Add(this.bindingKeyUp);
            this.Controls.Add(this.bindingKeyL3);
            this.Controls.Add(this.bindingKeyThreeLine);
            this.Controls.Add(this.bindingKeyDoubleSquare);
            this.Controls.Add(this.bindingKeyHome);
            this.Controls.Add(this.bindingKeyLT);
            this.Controls.Add(this.bindingKeyLB);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XBoxForm";
            this.Size = new System.Drawing.Size(1200, 700);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BindingKey.BindingKey bindingKeyLB;
        private BindingKey.BindingKey bindingKeyLT;
        private BindingKey.BindingKey bindingKeyHome;
        private BindingKey.BindingKey bindingKeyDoubleSquare;
        private BindingKey.BindingKey bindingKeyThreeLine;
        private BindingKey.BindingKey bindingKeyL3;
        private BindingKey.BindingKey bindingKeyUp;
        private BindingKey.BindingKey bindingKeyLeft;
        private BindingKey.BindingKey bindingKeyRight;
        private BindingKey.BindingKey bindingKeyDown;
        private BindingKey.BindingKey bindingKeyArrowUp;
        private BindingKey.BindingKey bindingKeyArrowLeft;
        private BindingKey.BindingKey bindingKeyArrowRight;
        private BindingKey.BindingKey bindingKeyArrowDown;
        private BindingKey.BindingKey bindingKeyRB;
        private BindingKey.BindingKey bindingKeyRT;
        private BindingKey.BindingKey bindingKeyY;
        private BindingKey.BindingKey bindingKeyB;
        private BindingKey.BindingKey bindingKeyA;
        private BindingKey.BindingKey bindingKeyX;
        private BindingKey.BindingKey bindingKeyR3;
        private System.Windows.Forms.Label labelFAQ;
        private System.Windows.Forms.Label labelFirmwareUpdate;
        private System.Windows.Forms.Label labelFirmwareVersion;
        private System.Windows.Forms.Label labelSelectSwitch;
        private System.Windows.Forms.Label labelSelectPS3;
        private System.Windows.Forms.Label labelSelectPS4;
        private System.Windows.Forms.Label labelSelectXBoxOne;
        private System.Windows.Forms.Label labelClose;
        private System.Windows.Forms.Label labelMinimize;
        private System.Windows.Forms.Label labelDefault;
        private Silder.SilderForm silderFormDeadZone;
        private Silder.SilderForm silderFormMouseSensitivity;
        private System.Windows.Forms.Label labelDeadZone;
        private System.Windows.Forms.Label labelMouseSensitivity;
        private System.Windows.Forms.Label labelApply;
        private System.Windows.Forms.Label labelReset;
        private System.Windows.Forms.Label labelClear;
    }
}
