namespace PS3Form
{
    using System.Windows.Forms;
    using System.Drawing;
    using BindingKey;
    using Silder;
    using global::PS3Form.Properties;
    public class PS3Form : UserControl
    {
        public Label[] guideLabels;
        public DeviceFormCommon deviceFormCommon;
        private BindingKey bindingKeyL1;
        private BindingKey bindingKeyL2;
        private BindingKey bindingKeyL3;
        private BindingKey bindingKeySelect;
        private BindingKey bindingKeyStart;
        private BindingKey bindingKeyHome;
        private BindingKey bindingKeyTriangle;
        private BindingKey bindingKeyCircle;
        private BindingKey bindingKeyX;
        private BindingKey bindingKeySquare;
        private BindingKey bindingKeyR1;
        private BindingKey bindingKeyR2;
        private BindingKey bindingKeyR3;
        private BindingKey bindingKeyUp;
        private BindingKey bindingKeyLeft;
        private BindingKey bindingKeyRight;
        private BindingKey bindingKeyDown;
        private BindingKey bindingKeyArrowUp;
        private BindingKey bindingKeyArrowLeft;
        private BindingKey bindingKeyArrowRight;
        private BindingKey bindingKeyArrowDown;
        private Label labelSelectXBoxOne;
        private Label labelSelectPS4;
        private Label labelSelectPS3;
        private Label labelSelectSwitch;
        private Label labelClear;
        private Label labelReset;
        private Label labelApply;
        private Label labelMouseSensitivity;
        private Label labelDeadZone;
        private SilderForm silderFormMouseSensitivity;
        private SilderForm silderFormDeadZone;
        private Label labelDefault;
        private Label labelFirmwareVersion;
        private Label labelFirmwareUpdate;
        private Label labelFAQ;
        private Label labelClose;
        private Label labelMinimize;
        public PS3Form()
        {
            InitializeComponent();
            DoubleBuffered = true;//设置本窗体
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);     // 双缓冲
            guideLabels = new Label[]
            {
                labelSelectXBoxOne,
                labelSelectPS4,
                labelSelectPS3,
                labelSelectSwitch,
                labelClear,
                labelReset,
                labelApply,
                labelDefault,
                labelMouseSensitivity,
                labelDeadZone,
                labelFirmwareUpdate,
                labelFAQ,
                labelFirmwareVersion,
                labelMinimize,
                labelClose,
            };
            SilderForm[] silderForms = new SilderForm[] { silderFormMouseSensitivity, silderFormDeadZone };
            deviceFormCommon= new DeviceFormCommon(this, guideLabels, silderForms, bindingKeys);

            bindingKeys[ValKeys.VAL_L_STICK_X_LEFT] = bindingKeyArrowLeft;
            bindingKeys[ValKeys.VAL_L_STICK_X_RIGHT] = bindingKeyArrowRight;
            bindingKeys[ValKeys.VAL_L_STICK_Y_DOWN] = bindingKeyArrowDown;
            bindingKeys[ValKeys.VAL_L_STICK_Y_UP] = bindingKeyArrowUp;
            bindingKeys[ValKeys.VAL_L_STICK_KEY] = bindingKeyL3;
            bindingKeys[ValKeys.VAL_R_STICK_X_LEFT] = null;
            bindingKeys[ValKeys.VAL_R_STICK_X_RIGHT] = null;
            bindingKeys[ValKeys.VAL_R_STICK_Y_DOWN] = null;
            bindingKeys[ValKeys.VAL_R_STICK_Y_UP] = null;
            bindingKeys[ValKeys.VAL_R_STICK_KEY] = bindingKeyR3;
            bindingKeys[ValKeys.VAL_DPAD_START] = bindingKeyStart;
            bindingKeys[ValKeys.VAL_DPAD_HOME] = bindingKeyHome;
            bindingKeys[ValKeys.VAL_DPAD_SELECT] = bindingKeySelect;
            bindingKeys[ValKeys.VAL_DPAD_UP] = bindingKeyUp;
            bindingKeys[ValKeys.VAL_DPAD_DOWN] = bindingKeyDown;
            bindingKeys[ValKeys.VAL_DPAD_LEFT] = bindingKeyLeft;
            bindingKeys[ValKeys.VAL_DPAD_RIGHT] = bindingKeyRight;
            bindingKeys[ValKeys.VAL_DPAD_Y] = bindingKeyTriangle;
            bindingKeys[ValKeys.VAL_DPAD_A] = bindingKeyX;
            bindingKeys[ValKeys.VAL_DPAD_X] = bindingKeySquare;
            bindingKeys[ValKeys.VAL_DPAD_B] = bindingKeyCircle;
            bindingKeys[ValKeys.VAL_STICK_Z] = bindingKeyL2;
            bindingKeys[ValKeys.VAL_STICK_RZ] = bindingKeyR2;
            bindingKeys[ValKeys.VAL_DPAD_L1] = bindingKeyL1;
            bindingKeys[ValKeys.VAL_DPAD_R1] = bindingKeyR1;
            bindingKeys[ValKeys.VAL_DPAD_SHARE] = null;
            //开启菱形连发的按键

            bindingKeys[ValKeys.VAL_L_STICK_KEY].turboLegal = true;
            bindingKeys[ValKeys.VAL_R_STICK_KEY].turboLegal = true;
            bindingKeys[ValKeys.VAL_DPAD_Y].turboLegal = true;
            bindingKeys[ValKeys.VAL_DPAD_A].turboLegal = true;
            bindingKeys[ValKeys.VAL_DPAD_X].turboLegal = true;
            bindingKeys[ValKeys.VAL_DPAD_B].turboLegal = true;
            bindingKeys[ValKeys.VAL_STICK_Z].turboLegal = true;
            bindingKeys[ValKeys.VAL_STICK_RZ].turboLegal = true;
            bindingKeys[ValKeys.VAL_DPAD_L1].turboLegal = true;
            bindingKeys[ValKeys.VAL_DPAD_R1].turboLegal = true;
        }

        public BindingKey[] bindingKeys = new BindingKey[ValKeys.VAL_KEY_MAX];

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.labelSelectXBoxOne = new System.Windows.Forms.Label();
            this.labelSelectPS4 = new System.Windows.Forms.Label();
            this.labelSelectPS3 = new System.Windows.Forms.Label();
            this.labelSelectSwitch = new System.Windows.Forms.Label();
            this.labelClear = new System.Windows.Forms.Label();
            this.labelReset = new System.Windows.Forms.Label();
            this.labelApply = new System.Windows.Forms.Label();
            this.labelMouseSensitivity = new System.Windows.Forms.Label();
            this.labelDeadZone = new System.Windows.Forms.Label();
            this.labelDefault = new System.Windows.Forms.Label();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.labelFirmwareUpdate = new System.Windows.Forms.Label();
            this.labelFAQ = new System.Windows.Forms.Label();
            this.silderFormDeadZone = new Silder.SilderForm();
            this.silderFormMouseSensitivity = new Silder.SilderForm();
            this.labelClose = new System.Windows.Forms.Label();
            this.labelMinimize = new System.Windows.Forms.Label();
            this.bindingKeyArrowDown = new BindingKey();
            this.bindingKeyArrowRight = new BindingKey();
            this.bindingKeyArrowLeft = new BindingKey();
            this.bindingKeyArrowUp = new BindingKey();
            this.bindingKeyDown = new BindingKey();
            this.bindingKeyRight = new BindingKey();
            this.bindingKeyLeft = new BindingKey();
            this.bindingKeyUp = new BindingKey();
            this.bindingKeyR3 = new BindingKey();
            this.bindingKeyR2 = new BindingKey();
            this.bindingKeyR1 = new BindingKey();
            this.bindingKeySquare = new BindingKey();
            this.bindingKeyX = new BindingKey();
            this.bindingKeyCircle = new BindingKey();
            this.bindingKeyTriangle = new BindingKey();
            this.bindingKeyHome = new BindingKey();
            this.bindingKeyStart = new BindingKey();
            this.bindingKeySelect = new BindingKey();
            this.bindingKeyL3 = new BindingKey();
            this.bindingKeyL2 = new BindingKey();
            this.bindingKeyL1 = new BindingKey();
            this.SuspendLayout();
            // 
            // labelSelectXBoxOne
            // 
            this.labelSelectXBoxOne.Location = new System.Drawing.Point(0, 209);
            this.labelSelectXBoxOne.Name = "labelSelectXBoxOne";
            this.labelSelectXBoxOne.Size = new System.Drawing.Size(221, 33);
            this.labelSelectXBoxOne.TabIndex = 24;
            // 
            // labelSelectPS4
            // 
            this.labelSelectPS4.Location = new System.Drawing.Point(0, 247);
            this.labelSelectPS4.Name = "labelSelectPS4";
            this.labelSelectPS4.Size = new System.Drawing.Size(221, 33);
            this.labelSelectPS4.TabIndex = 25;
            // 
            // labelSelectPS3
            // 
            this.labelSelectPS3.Location = new System.Drawing.Point(1, 285);
            this.labelSelectPS3.Name = "labelSelectPS3";
            this.labelSelectPS3.Size = new System.Drawing.Size(221, 33);
            this.labelSelectPS3.TabIndex = 26;
            // 
            // labelSelectSwitch
            // 
            this.labelSelectSwitch.Location = new System.Drawing.Point(0, 323);
            this.labelSelectSwitch.Name = "labelSelectSwitch";
            this.labelSelectSwitch.Size = new System.Drawing.Size(221, 33);
            this.labelSelectSwitch.TabIndex = 27;
            // 
            // labelClear
            // 
            this.labelClear.Location = new System.Drawing.Point(273, 641);
            this.labelClear.Name = "labelClear";
            this.labelClear.Size = new System.Drawing.Size(113, 30);
            this.labelClear.TabIndex = 28;
            // 
            // labelReset
            // 
            this.labelReset.Location = new System.Drawing.Point(402, 641);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(113, 30);
            this.labelReset.TabIndex = 29;
            // 
            // labelApply
            // 
            this.labelApply.Location = new System.Drawing.Point(531, 641);
            this.labelApply.Name = "labelApply";
            this.labelApply.Size = new System.Drawing.Size(113, 30);
            this.labelApply.TabIndex = 30;
            // 
            // labelMouseSensitivity
            // 
            this.labelMouseSensitivity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMouseSensitivity.ForeColor = System.Drawing.Color.Red;
            this.labelMouseSensitivity.Location = new System.Drawing.Point(860, 618);
            this.labelMouseSensitivity.Name = "labelMouseSensitivity";
            this.labelMouseSensitivity.Size = new System.Drawing.Size(44, 23);
            this.labelMouseSensitivity.TabIndex = 31;
            this.labelMouseSensitivity.Text = "255";
            this.labelMouseSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDeadZone
            // 
            this.labelDeadZone.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDeadZone.ForeColor = System.Drawing.Color.Red;
            this.labelDeadZone.Location = new System.Drawing.Point(860, 654);
            this.labelDeadZone.Name = "labelDeadZone";
            this.labelDeadZone.Size = new System.Drawing.Size(44, 23);
            this.labelDeadZone.TabIndex = 32;
            this.labelDeadZone.Text = "255";
            this.labelDeadZone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefault
            // 
            this.labelDefault.Location = new System.Drawing.Point(872, 49);
            this.labelDefault.Name = "labelDefault";
            this.labelDefault.Size = new System.Drawing.Size(162, 30);
            this.labelDefault.TabIndex = 35;
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFirmwareVersion.ForeColor = System.Drawing.Color.White;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(3, 665);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(139, 20);
            this.labelFirmwareVersion.TabIndex = 36;
            this.labelFirmwareVersion.Text = "Firmware Ver:";
            // 
            // labelFirmwareUpdate
            // 
            this.labelFirmwareUpdate.Location = new System.Drawing.Point(-2, 360);
            this.labelFirmwareUpdate.Name = "labelFirmwareUpdate";
            this.labelFirmwareUpdate.Size = new System.Drawing.Size(223, 56);
            this.labelFirmwareUpdate.TabIndex = 37;
            // 
            // labelFAQ
            // 
            this.labelFAQ.Location = new System.Drawing.Point(-2, 418);
            this.labelFAQ.Name = "labelFAQ";
            this.labelFAQ.Size = new System.Drawing.Size(223, 56);
            this.labelFAQ.TabIndex = 38;
            // 
            // silderFormDeadZone
            // 
            this.silderFormDeadZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.silderFormDeadZone.ForeColor = System.Drawing.Color.Transparent;
            this.silderFormDeadZone.Location = new System.Drawing.Point(910, 656);
            this.silderFormDeadZone.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.silderFormDeadZone.Name = "silderFormDeadZone";
            this.silderFormDeadZone.Size = new System.Drawing.Size(194, 18);
            this.silderFormDeadZone.TabIndex = 34;
            // 
            // silderFormMouseSensitivity
            // 
            this.silderFormMouseSensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(63)))), ((int)(((byte)(89)))));
            this.silderFormMouseSensitivity.ForeColor = System.Drawing.Color.Transparent;
            this.silderFormMouseSensitivity.Location = new System.Drawing.Point(910, 621);
            this.silderFormMouseSensitivity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.silderFormMouseSensitivity.Name = "silderFormMouseSensitivity";
            this.silderFormMouseSensitivity.Size = new System.Drawing.Size(194, 18);
            this.silderFormMouseSensitivity.TabIndex = 33;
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
            // bindingKeyArrowDown
            // 
            this.bindingKeyArrowDown.AutoSize = true;
            this.bindingKeyArrowDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyArrowDown.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyArrowDown.Location = new System.Drawing.Point(286, 468);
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
            this.bindingKeyArrowRight.Location = new System.Drawing.Point(286, 499);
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
            this.bindingKeyArrowLeft.Location = new System.Drawing.Point(286, 435);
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
            this.bindingKeyArrowUp.Location = new System.Drawing.Point(286, 403);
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
            this.bindingKeyDown.Location = new System.Drawing.Point(286, 309);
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
            this.bindingKeyRight.Location = new System.Drawing.Point(286, 347);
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
            this.bindingKeyLeft.Location = new System.Drawing.Point(286, 271);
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
            this.bindingKeyUp.Location = new System.Drawing.Point(286, 229);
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
            this.bindingKeyR3.Location = new System.Drawing.Point(1004, 467);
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
            this.bindingKeyR2.Location = new System.Drawing.Point(1004, 144);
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
            this.bindingKeyR1.Location = new System.Drawing.Point(1004, 183);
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
            this.bindingKeySquare.Location = new System.Drawing.Point(1004, 279);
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
            this.bindingKeyX.Location = new System.Drawing.Point(1004, 369);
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
            this.bindingKeyCircle.Location = new System.Drawing.Point(1004, 326);
            this.bindingKeyCircle.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyCircle.Name = "bindingKeyCircle";
            this.bindingKeyCircle.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyCircle.TabIndex = 7;
            // 
            // bindingKeyTriangle
            // 
            this.bindingKeyTriangle.AutoSize = true;
            this.bindingKeyTriangle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyTriangle.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyTriangle.Location = new System.Drawing.Point(1004, 238);
            this.bindingKeyTriangle.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyTriangle.Name = "bindingKeyTriangle";
            this.bindingKeyTriangle.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyTriangle.TabIndex = 6;
            // 
            // bindingKeyHome
            // 
            this.bindingKeyHome.AutoSize = true;
            this.bindingKeyHome.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyHome.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyHome.Location = new System.Drawing.Point(639, 499);
            this.bindingKeyHome.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyHome.Name = "bindingKeyHome";
            this.bindingKeyHome.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyHome.TabIndex = 5;
            // 
            // bindingKeyStart
            // 
            this.bindingKeyStart.AutoSize = true;
            this.bindingKeyStart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyStart.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyStart.Location = new System.Drawing.Point(694, 144);
            this.bindingKeyStart.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyStart.Name = "bindingKeyStart";
            this.bindingKeyStart.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyStart.TabIndex = 4;
            // 
            // bindingKeySelect
            // 
            this.bindingKeySelect.AutoSize = true;
            this.bindingKeySelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeySelect.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeySelect.Location = new System.Drawing.Point(583, 144);
            this.bindingKeySelect.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeySelect.Name = "bindingKeySelect";
            this.bindingKeySelect.Size = new System.Drawing.Size(100, 24);
            this.bindingKeySelect.TabIndex = 3;
            // 
            // bindingKeyL3
            // 
            this.bindingKeyL3.AutoSize = true;
            this.bindingKeyL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bindingKeyL3.BackColor = System.Drawing.Color.Transparent;
            this.bindingKeyL3.Location = new System.Drawing.Point(286, 532);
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
            this.bindingKeyL2.Location = new System.Drawing.Point(286, 144);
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
            this.bindingKeyL1.Location = new System.Drawing.Point(286, 182);
            this.bindingKeyL1.Margin = new System.Windows.Forms.Padding(2);
            this.bindingKeyL1.Name = "bindingKeyL1";
            this.bindingKeyL1.Size = new System.Drawing.Size(100, 24);
            this.bindingKeyL1.TabIndex = 0;
            // 
            // PS3Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::PS3Form.Properties.Resources.PS3;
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
            this.Controls.Add(this.bindingKeyHome);
            this.Controls.Add(this.bindingKeyStart);
            this.Controls.Add(this.bindingKeySelect);
            this.Controls.Add(this.bindingKeyL3);
            this.Controls.Add(this.bindingKeyL2);
            this.Controls.Add(this.bindingKeyL1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PS3Form";
            this.Size = new System.Drawing.Size(1200, 700);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
