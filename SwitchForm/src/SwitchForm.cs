/*
 * A WinForms user control that places binding-key controls, guide labels and two slider controls
 * at fixed pixel positions over a stretched background image, then hands them to a
 * DeviceFormCommon. The constructor first builds every child control, then gathers the labels and
 * sliders into arrays. It passes them and the bindingKeys array to DeviceFormCommon while that
 * array still has no entries. Afterwards it fills the same array object by ValKeys index and flags
 * which buttons allow turbo. The right-stick direction slots are left null.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BindingKey;
using Silder;

namespace SwitchForm
{
	public class SwitchForm : UserControl
	{
		/// <summary>
		/// Indexed by ValKeys constants, with length VAL_KEY_MAX; any slot the constructor does not
		/// assign stays null.
		/// </summary>
		public BindingKey.BindingKey[] bindingKeys = new BindingKey.BindingKey[ValKeys.VAL_KEY_MAX];
		//コモンフォーム
		public DeviceFormCommon deviceFormCommon;

		public SwitchForm()
		{
			// Must run first: it creates every label, slider and binding key used below, and those
			// fields are null until it returns.
			InitializeComponent();

			//ダブルバッファ
			this.DoubleBuffered = true;
			//コントロールのスタイル変更
			this.SetStyle(ControlStyles.UserPaint, true);
			// With UserPaint and AllPaintingInWmPaint, the background erase and the paint happen
			// in one WM_PAINT pass; with the double buffering this reduces flicker over the
			// background image.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);


			//ガイドラベル
			this.guideLabels = new Label[]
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
				labelClose
			};

			//シルダーフォーム
			SilderForm[] silderForms = new SilderForm[]
			{
				silderFormMouseSensitivity,
				silderFormDeadZone
			};

			//コモンフォーム初期化
			deviceFormCommon = new DeviceFormCommon(this, guideLabels, silderForms, bindingKeys);


			//キーバインディング初期化
			bindingKeys[ValKeys.VAL_L_STICK_X_LEFT] = bindingKeyArrowLeft;
			// These writes go into the array DeviceFormCommon already received, so it sees these
			// entries whenever it reads that array from now on.
			bindingKeys[ValKeys.VAL_L_STICK_X_RIGHT] = bindingKeyArrowRight;
			bindingKeys[ValKeys.VAL_L_STICK_Y_DOWN] = bindingKeyArrowDown;
			bindingKeys[ValKeys.VAL_L_STICK_Y_UP] = bindingKeyArrowUp;
			bindingKeys[ValKeys.VAL_L_STICK_KEY] = bindingKeyL3;
			// No control sits behind the four right-stick directions, so code walking bindingKeys
			// meets null in these slots as well as in any unassigned ones.
			bindingKeys[ValKeys.VAL_R_STICK_X_LEFT] = null;
			bindingKeys[ValKeys.VAL_R_STICK_X_RIGHT] = null;
			bindingKeys[ValKeys.VAL_R_STICK_Y_DOWN] = null;
			bindingKeys[ValKeys.VAL_R_STICK_Y_UP] = null;
			bindingKeys[ValKeys.VAL_R_STICK_KEY] = bindingKeyR3;
			bindingKeys[ValKeys.VAL_DPAD_START] = bindingKeyPlus;
			bindingKeys[ValKeys.VAL_DPAD_HOME] = bindingKeyHome;
			bindingKeys[ValKeys.VAL_DPAD_SELECT] = bindingKeyMinus;
			bindingKeys[ValKeys.VAL_DPAD_UP] = bindingKeyUp;
			bindingKeys[ValKeys.VAL_DPAD_DOWN] = bindingKeyDown;
			bindingKeys[ValKeys.VAL_DPAD_LEFT] = bindingKeyLeft;
			bindingKeys[ValKeys.VAL_DPAD_RIGHT] = bindingKeyRight;
			bindingKeys[ValKeys.VAL_DPAD_Y] = bindingKeyY;
			bindingKeys[ValKeys.VAL_DPAD_A] = bindingKeyA;
			bindingKeys[ValKeys.VAL_DPAD_X] = bindingKeyX;
			bindingKeys[ValKeys.VAL_DPAD_B] = bindingKeyB;
			bindingKeys[ValKeys.VAL_STICK_Z] = bindingKeyZL;
			bindingKeys[ValKeys.VAL_STICK_RZ] = bindingKeyZR;
			bindingKeys[ValKeys.VAL_DPAD_L1] = bindingKeyL;
			bindingKeys[ValKeys.VAL_DPAD_R1] = bindingKeyR;
			bindingKeys[ValKeys.VAL_DPAD_SHARE] = bindingKeyCircle;
			// This must follow the slot assignments because it dereferences each slot; doing it on
			// a null slot such as a right-stick direction would throw NullReferenceException.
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

		/// <summary>
		/// The container is disposed only on an explicit Dispose call (disposing true) and only if
		/// one exists; base.Dispose then handles the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// SuspendLayout and ResumeLayout bracket the setup so layout does not rerun after each
		/// property change. With AutoScaleMode.None and a fixed 1200x700 size, every Location is an
		/// unscaled pixel position on the background image.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelSelectSwitch = new Label();
			this.labelSelectPS3 = new Label();
			this.labelSelectPS4 = new Label();
			this.labelSelectXBoxOne = new Label();
			this.labelApply = new Label();
			this.labelReset = new Label();
			this.labelClear = new Label();
			this.labelDeadZone = new Label();
			this.labelMouseSensitivity = new Label();
			this.labelDefault = new Label();
			this.labelFAQ = new Label();
			this.labelFirmwareUpdate = new Label();
			this.labelFirmwareVersion = new Label();
			this.labelClose = new Label();
			this.labelMinimize = new Label();
			this.silderFormDeadZone = new SilderForm();
			this.silderFormMouseSensitivity = new SilderForm();
			this.bindingKeyZR = new BindingKey.BindingKey();
			this.bindingKeyR = new BindingKey.BindingKey();
			this.bindingKeyR3 = new BindingKey.BindingKey();
			this.bindingKeyY = new BindingKey.BindingKey();
			this.bindingKeyB = new BindingKey.BindingKey();
			this.bindingKeyA = new BindingKey.BindingKey();
			this.bindingKeyX = new BindingKey.BindingKey();
			this.bindingKeyHome = new BindingKey.BindingKey();
			this.bindingKeyArrowDown = new BindingKey.BindingKey();
			this.bindingKeyArrowRight = new BindingKey.BindingKey();
			this.bindingKeyArrowLeft = new BindingKey.BindingKey();
			this.bindingKeyArrowUp = new BindingKey.BindingKey();
			this.bindingKeyDown = new BindingKey.BindingKey();
			this.bindingKeyRight = new BindingKey.BindingKey();
			this.bindingKeyLeft = new BindingKey.BindingKey();
			this.bindingKeyUp = new BindingKey.BindingKey();
			this.bindingKeyZL = new BindingKey.BindingKey();
			this.bindingKeyL = new BindingKey.BindingKey();
			this.bindingKeyL3 = new BindingKey.BindingKey();
			this.bindingKeyCircle = new BindingKey.BindingKey();
			this.bindingKeyPlus = new BindingKey.BindingKey();
			this.bindingKeyMinus = new BindingKey.BindingKey();
			this.SuspendLayout();
			// 
			// labelSelectSwitch
			// 
			this.labelSelectSwitch.Location = new Point(-1, 324);
			this.labelSelectSwitch.Name = "labelSelectSwitch";
			this.labelSelectSwitch.Size = new Size(221, 33);
			this.labelSelectSwitch.TabIndex = 31;
			// 
			// labelSelectPS3
			// 
			this.labelSelectPS3.Location = new Point(0, 286);
			this.labelSelectPS3.Name = "labelSelectPS3";
			this.labelSelectPS3.Size = new Size(221, 33);
			this.labelSelectPS3.TabIndex = 30;
			// 
			// labelSelectPS4
			// 
			this.labelSelectPS4.Location = new Point(-1, 246);
			this.labelSelectPS4.Name = "labelSelectPS4";
			this.labelSelectPS4.Size = new Size(221, 33);
			this.labelSelectPS4.TabIndex = 29;
			// 
			// labelSelectXBoxOne
			// 
			this.labelSelectXBoxOne.Location = new Point(-1, 209);
			this.labelSelectXBoxOne.Name = "labelSelectXBoxOne";
			this.labelSelectXBoxOne.Size = new Size(221, 33);
			this.labelSelectXBoxOne.TabIndex = 28;
			// 
			// labelApply
			// 
			this.labelApply.Location = new Point(529, 643);
			this.labelApply.Name = "labelApply";
			this.labelApply.Size = new Size(113, 30);
			this.labelApply.TabIndex = 34;
			// 
			// labelReset
			// 
			this.labelReset.Location = new Point(400, 643);
			this.labelReset.Name = "labelReset";
			this.labelReset.Size = new Size(113, 30);
			this.labelReset.TabIndex = 33;
			// 
			// labelClear
			// 
			this.labelClear.Location = new Point(271, 643);
			this.labelClear.Name = "labelClear";
			this.labelClear.Size = new Size(113, 30);
			this.labelClear.TabIndex = 32;
			// 
			// labelDeadZone
			// 
			this.labelDeadZone.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.labelDeadZone.ForeColor = Color.Red;
			this.labelDeadZone.Location = new Point(860, 654);
			this.labelDeadZone.Name = "labelDeadZone";
			this.labelDeadZone.Size = new Size(44, 23);
			this.labelDeadZone.TabIndex = 36;
			this.labelDeadZone.Text = "255";
			this.labelDeadZone.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelMouseSensitivity
			// 
			this.labelMouseSensitivity.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.labelMouseSensitivity.ForeColor = Color.Red;
			this.labelMouseSensitivity.Location = new Point(860, 618);
			this.labelMouseSensitivity.Name = "labelMouseSensitivity";
			this.labelMouseSensitivity.Size = new Size(44, 23);
			this.labelMouseSensitivity.TabIndex = 35;
			this.labelMouseSensitivity.Text = "255";
			this.labelMouseSensitivity.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelDefault
			// 
			this.labelDefault.Location = new Point(876, 48);
			this.labelDefault.Name = "labelDefault";
			this.labelDefault.Size = new Size(162, 30);
			this.labelDefault.TabIndex = 39;
			// 
			// labelFAQ
			// 
			this.labelFAQ.BackColor = Color.Transparent;
			this.labelFAQ.Location = new Point(-1, 420);
			this.labelFAQ.Name = "labelFAQ";
			this.labelFAQ.Size = new Size(223, 56);
			this.labelFAQ.TabIndex = 42;
			// 
			// labelFirmwareUpdate
			// 
			this.labelFirmwareUpdate.Location = new Point(-1, 361);
			this.labelFirmwareUpdate.Name = "labelFirmwareUpdate";
			this.labelFirmwareUpdate.Size = new Size(223, 56);
			this.labelFirmwareUpdate.TabIndex = 41;
			// 
			// labelFirmwareVersion
			// 
			this.labelFirmwareVersion.AutoSize = true;
			this.labelFirmwareVersion.Font = new Font("宋体", 12F);
			this.labelFirmwareVersion.ForeColor = Color.White;
			this.labelFirmwareVersion.Location = new Point(4, 664);
			this.labelFirmwareVersion.Name = "labelFirmwareVersion";
			this.labelFirmwareVersion.Size = new Size(139, 20);
			this.labelFirmwareVersion.TabIndex = 40;
			this.labelFirmwareVersion.Text = "Firmware Ver:";
			// 
			// labelClose
			// 
			this.labelClose.Location = new Point(1112, 26);
			this.labelClose.Name = "labelClose";
			this.labelClose.Size = new Size(29, 30);
			this.labelClose.TabIndex = 47;
			// 
			// labelMinimize
			// 
			this.labelMinimize.Location = new Point(1066, 26);
			this.labelMinimize.Name = "labelMinimize";
			this.labelMinimize.Size = new Size(29, 30);
			this.labelMinimize.TabIndex = 46;
			// 
			// silderFormDeadZone
			// 
			this.silderFormDeadZone.BackColor = Color.FromArgb(52, 63, 89);
			this.silderFormDeadZone.ForeColor = Color.Transparent;
			this.silderFormDeadZone.Location = new Point(909, 655);
			this.silderFormDeadZone.Margin = new Padding(4);
			this.silderFormDeadZone.Name = "silderFormDeadZone";
			this.silderFormDeadZone.Size = new Size(194, 18);
			this.silderFormDeadZone.TabIndex = 38;
			// 
			// silderFormMouseSensitivity
			// 
			this.silderFormMouseSensitivity.BackColor = Color.FromArgb(52, 63, 89);
			this.silderFormMouseSensitivity.ForeColor = Color.Transparent;
			this.silderFormMouseSensitivity.Location = new Point(909, 620);
			this.silderFormMouseSensitivity.Margin = new Padding(4);
			this.silderFormMouseSensitivity.Name = "silderFormMouseSensitivity";
			this.silderFormMouseSensitivity.Size = new Size(194, 18);
			this.silderFormMouseSensitivity.TabIndex = 37;
			// 
			// bindingKeyZR
			// 
			this.bindingKeyZR.AutoSize = true;
			this.bindingKeyZR.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyZR.Location = new Point(1003, 131);
			this.bindingKeyZR.Margin = new Padding(2);
			this.bindingKeyZR.Name = "bindingKeyZR";
			this.bindingKeyZR.Size = new Size(100, 24);
			this.bindingKeyZR.TabIndex = 21;
			// 
			// bindingKeyR
			// 
			this.bindingKeyR.AutoSize = true;
			this.bindingKeyR.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyR.Location = new Point(1003, 169);
			this.bindingKeyR.Margin = new Padding(2);
			this.bindingKeyR.Name = "bindingKeyR";
			this.bindingKeyR.Size = new Size(100, 24);
			this.bindingKeyR.TabIndex = 20;
			// 
			// bindingKeyR3
			// 
			this.bindingKeyR3.AutoSize = true;
			this.bindingKeyR3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyR3.Location = new Point(1003, 476);
			this.bindingKeyR3.Margin = new Padding(2);
			this.bindingKeyR3.Name = "bindingKeyR3";
			this.bindingKeyR3.Size = new Size(100, 24);
			this.bindingKeyR3.TabIndex = 19;
			// 
			// bindingKeyY
			// 
			this.bindingKeyY.AutoSize = true;
			this.bindingKeyY.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyY.Location = new Point(1003, 294);
			this.bindingKeyY.Margin = new Padding(2);
			this.bindingKeyY.Name = "bindingKeyY";
			this.bindingKeyY.Size = new Size(100, 24);
			this.bindingKeyY.TabIndex = 18;
			// 
			// bindingKeyB
			// 
			this.bindingKeyB.AutoSize = true;
			this.bindingKeyB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyB.Location = new Point(1003, 385);
			this.bindingKeyB.Margin = new Padding(2);
			this.bindingKeyB.Name = "bindingKeyB";
			this.bindingKeyB.Size = new Size(100, 24);
			this.bindingKeyB.TabIndex = 17;
			// 
			// bindingKeyA
			// 
			this.bindingKeyA.AutoSize = true;
			this.bindingKeyA.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyA.Location = new Point(1003, 343);
			this.bindingKeyA.Margin = new Padding(2);
			this.bindingKeyA.Name = "bindingKeyA";
			this.bindingKeyA.Size = new Size(100, 24);
			this.bindingKeyA.TabIndex = 16;
			// 
			// bindingKeyX
			// 
			this.bindingKeyX.AutoSize = true;
			this.bindingKeyX.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyX.Location = new Point(1003, 252);
			this.bindingKeyX.Margin = new Padding(2);
			this.bindingKeyX.Name = "bindingKeyX";
			this.bindingKeyX.Size = new Size(100, 24);
			this.bindingKeyX.TabIndex = 15;
			// 
			// bindingKeyHome
			// 
			this.bindingKeyHome.AutoSize = true;
			this.bindingKeyHome.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyHome.Location = new Point(692, 546);
			this.bindingKeyHome.Margin = new Padding(2);
			this.bindingKeyHome.Name = "bindingKeyHome";
			this.bindingKeyHome.Size = new Size(100, 24);
			this.bindingKeyHome.TabIndex = 14;
			// 
			// bindingKeyArrowDown
			// 
			this.bindingKeyArrowDown.AutoSize = true;
			this.bindingKeyArrowDown.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyArrowDown.Location = new Point(280, 282);
			this.bindingKeyArrowDown.Margin = new Padding(2);
			this.bindingKeyArrowDown.Name = "bindingKeyArrowDown";
			this.bindingKeyArrowDown.Size = new Size(100, 24);
			this.bindingKeyArrowDown.TabIndex = 13;
			// 
			// bindingKeyArrowRight
			// 
			this.bindingKeyArrowRight.AutoSize = true;
			this.bindingKeyArrowRight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyArrowRight.Location = new Point(280, 313);
			this.bindingKeyArrowRight.Margin = new Padding(2);
			this.bindingKeyArrowRight.Name = "bindingKeyArrowRight";
			this.bindingKeyArrowRight.Size = new Size(100, 24);
			this.bindingKeyArrowRight.TabIndex = 12;
			// 
			// bindingKeyArrowLeft
			// 
			this.bindingKeyArrowLeft.AutoSize = true;
			this.bindingKeyArrowLeft.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyArrowLeft.Location = new Point(280, 248);
			this.bindingKeyArrowLeft.Margin = new Padding(2);
			this.bindingKeyArrowLeft.Name = "bindingKeyArrowLeft";
			this.bindingKeyArrowLeft.Size = new Size(100, 24);
			this.bindingKeyArrowLeft.TabIndex = 11;
			// 
			// bindingKeyArrowUp
			// 
			this.bindingKeyArrowUp.AutoSize = true;
			this.bindingKeyArrowUp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyArrowUp.Location = new Point(280, 214);
			this.bindingKeyArrowUp.Margin = new Padding(2);
			this.bindingKeyArrowUp.Name = "bindingKeyArrowUp";
			this.bindingKeyArrowUp.Size = new Size(100, 24);
			this.bindingKeyArrowUp.TabIndex = 10;
			// 
			// bindingKeyDown
			// 
			this.bindingKeyDown.AutoSize = true;
			this.bindingKeyDown.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyDown.Location = new Point(280, 481);
			this.bindingKeyDown.Margin = new Padding(2);
			this.bindingKeyDown.Name = "bindingKeyDown";
			this.bindingKeyDown.Size = new Size(100, 24);
			this.bindingKeyDown.TabIndex = 9;
			// 
			// bindingKeyRight
			// 
			this.bindingKeyRight.AutoSize = true;
			this.bindingKeyRight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyRight.Location = new Point(280, 520);
			this.bindingKeyRight.Margin = new Padding(2);
			this.bindingKeyRight.Name = "bindingKeyRight";
			this.bindingKeyRight.Size = new Size(100, 24);
			this.bindingKeyRight.TabIndex = 8;
			// 
			// bindingKeyLeft
			// 
			this.bindingKeyLeft.AutoSize = true;
			this.bindingKeyLeft.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyLeft.Location = new Point(280, 444);
			this.bindingKeyLeft.Margin = new Padding(2);
			this.bindingKeyLeft.Name = "bindingKeyLeft";
			this.bindingKeyLeft.Size = new Size(100, 24);
			this.bindingKeyLeft.TabIndex = 7;
			// 
			// bindingKeyUp
			// 
			this.bindingKeyUp.AutoSize = true;
			this.bindingKeyUp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyUp.Location = new Point(280, 406);
			this.bindingKeyUp.Margin = new Padding(2);
			this.bindingKeyUp.Name = "bindingKeyUp";
			this.bindingKeyUp.Size = new Size(100, 24);
			this.bindingKeyUp.TabIndex = 6;
			// 
			// bindingKeyZL
			// 
			this.bindingKeyZL.AutoSize = true;
			this.bindingKeyZL.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyZL.Location = new Point(280, 129);
			this.bindingKeyZL.Margin = new Padding(2);
			this.bindingKeyZL.Name = "bindingKeyZL";
			this.bindingKeyZL.Size = new Size(100, 24);
			this.bindingKeyZL.TabIndex = 5;
			// 
			// bindingKeyL
			// 
			this.bindingKeyL.AutoSize = true;
			this.bindingKeyL.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyL.Location = new Point(280, 167);
			this.bindingKeyL.Margin = new Padding(2);
			this.bindingKeyL.Name = "bindingKeyL";
			this.bindingKeyL.Size = new Size(100, 24);
			this.bindingKeyL.TabIndex = 4;
			// 
			// bindingKeyL3
			// 
			this.bindingKeyL3.AutoSize = true;
			this.bindingKeyL3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyL3.Location = new Point(280, 346);
			this.bindingKeyL3.Margin = new Padding(2);
			this.bindingKeyL3.Name = "bindingKeyL3";
			this.bindingKeyL3.Size = new Size(100, 24);
			this.bindingKeyL3.TabIndex = 3;
			// 
			// bindingKeyCircle
			// 
			this.bindingKeyCircle.AutoSize = true;
			this.bindingKeyCircle.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyCircle.Location = new Point(579, 546);
			this.bindingKeyCircle.Margin = new Padding(2);
			this.bindingKeyCircle.Name = "bindingKeyCircle";
			this.bindingKeyCircle.Size = new Size(100, 24);
			this.bindingKeyCircle.TabIndex = 2;
			// 
			// bindingKeyPlus
			// 
			this.bindingKeyPlus.AutoSize = true;
			this.bindingKeyPlus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyPlus.Location = new Point(693, 119);
			this.bindingKeyPlus.Margin = new Padding(2);
			this.bindingKeyPlus.Name = "bindingKeyPlus";
			this.bindingKeyPlus.Size = new Size(100, 24);
			this.bindingKeyPlus.TabIndex = 1;
			// 
			// bindingKeyMinus
			// 
			this.bindingKeyMinus.AutoSize = true;
			this.bindingKeyMinus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.bindingKeyMinus.Location = new Point(574, 119);
			this.bindingKeyMinus.Margin = new Padding(2);
			this.bindingKeyMinus.Name = "bindingKeyMinus";
			this.bindingKeyMinus.Size = new Size(100, 24);
			this.bindingKeyMinus.TabIndex = 0;
			// 
			// SwitchForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.BackgroundImage = global::SwitchForm.Properties.Resources.SWITCH;
			this.BackgroundImageLayout = ImageLayout.Stretch;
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
			this.Controls.Add(this.bindingKeyZR);
			this.Controls.Add(this.bindingKeyR);
			this.Controls.Add(this.bindingKeyR3);
			this.Controls.Add(this.bindingKeyY);
			this.Controls.Add(this.bindingKeyB);
			this.Controls.Add(this.bindingKeyA);
			this.Controls.Add(this.bindingKeyX);
			this.Controls.Add(this.bindingKeyHome);
			this.Controls.Add(this.bindingKeyArrowDown);
			this.Controls.Add(this.bindingKeyArrowRight);
			this.Controls.Add(this.bindingKeyArrowLeft);
			this.Controls.Add(this.bindingKeyArrowUp);
			this.Controls.Add(this.bindingKeyDown);
			this.Controls.Add(this.bindingKeyRight);
			this.Controls.Add(this.bindingKeyLeft);
			this.Controls.Add(this.bindingKeyUp);
			this.Controls.Add(this.bindingKeyZL);
			this.Controls.Add(this.bindingKeyL);
			this.Controls.Add(this.bindingKeyL3);
			this.Controls.Add(this.bindingKeyCircle);
			this.Controls.Add(this.bindingKeyPlus);
			this.Controls.Add(this.bindingKeyMinus);
			this.DoubleBuffered = true;
			this.Margin = new Padding(0);
			this.Name = "SwitchForm";
			this.Size = new Size(1200, 700);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Null until the constructor builds it after InitializeComponent; the element order is the
		/// order DeviceFormCommon receives.
		/// </summary>
		public Label[] guideLabels = null;

		/// <summary>
		/// Designer-created controls; the constructor stores each one in bindingKeys under its
		/// ValKeys slot.
		/// </summary>
		private BindingKey.BindingKey bindingKeyMinus;
		private BindingKey.BindingKey bindingKeyPlus;
		private BindingKey.BindingKey bindingKeyCircle;
		private BindingKey.BindingKey bindingKeyL3;
		private BindingKey.BindingKey bindingKeyL;
		private BindingKey.BindingKey bindingKeyZL;
		private BindingKey.BindingKey bindingKeyUp;
		private BindingKey.BindingKey bindingKeyLeft;
		private BindingKey.BindingKey bindingKeyRight;
		private BindingKey.BindingKey bindingKeyDown;
		private BindingKey.BindingKey bindingKeyArrowUp;
		private BindingKey.BindingKey bindingKeyArrowLeft;
		private BindingKey.BindingKey bindingKeyArrowRight;
		private BindingKey.BindingKey bindingKeyArrowDown;
		private BindingKey.BindingKey bindingKeyHome;
		private BindingKey.BindingKey bindingKeyX;
		private BindingKey.BindingKey bindingKeyA;
		private BindingKey.BindingKey bindingKeyB;
		private BindingKey.BindingKey bindingKeyY;
		private BindingKey.BindingKey bindingKeyR3;
		private BindingKey.BindingKey bindingKeyR;
		private BindingKey.BindingKey bindingKeyZR;
		private Label labelSelectSwitch;
		private Label labelSelectPS3;
		private Label labelSelectPS4;
		private Label labelSelectXBoxOne;
		private Label labelApply;
		private Label labelReset;
		private Label labelClear;
		private Label labelDeadZone;
		private Label labelMouseSensitivity;
		private SilderForm silderFormDeadZone;
		private SilderForm silderFormMouseSensitivity;
		private Label labelDefault;
		private Label labelFAQ;
		private Label labelFirmwareUpdate;
		private Label labelFirmwareVersion;

		/// <summary>
		/// Checked for null in Dispose before it is disposed.
		/// </summary>
		private IContainer components = null;

		private Label labelClose;
		private Label labelMinimize;
	}
}
