/*
 * Sets up a UserControl that shows one controller layout. After the designer code builds the
 * controls, it turns on user painting with double buffering and gathers the guide labels and the
 * two sliders. It hands these, with the bindingKeys array, to a DeviceFormCommon. It then fills
 * bindingKeys, indexed by ValKeys constants, with the on-screen BindingKey controls and marks ten
 * of them as turboLegal.
 */
using System.Windows.Forms;
using BindingKey;
using Silder;

namespace PS4Form
{
    public partial class PS4Form : UserControl
    {
        /// <summary>
        /// One slot per ValKeys index below VAL_KEY_MAX; any slot the constructor does not assign
        /// stays null.
        /// </summary>
        public BindingKey.BindingKey[] bindingKeys = new BindingKey.BindingKey[BindingKey.ValKeys.VAL_KEY_MAX];
        public PS4Form()
        {
            InitializeComponent();

            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // 双缓冲
            // Built after InitializeComponent because the label fields are null until the designer
            // code creates them.
            guideLabels = new Label[]
            {
                labelSelectXBoxOne, labelSelectPS4, labelSelectPS3, labelSelectSwitch,
                labelClear, labelReset, labelApply,
                labelDefault, labelMouseSensitivity, labelDeadZone, labelFirmwareUpdate, labelFAQ, labelFirmwareVersion,
                labelMinimize, labelClose
            };
            SilderForm[] sliderForms = {silderFormMouseSensitivity, silderFormDeadZone};
            // The array is handed over before its slots are filled; arrays are references, so the
            // same array object later holds the assignments made below.
            deviceFormCommon = new DeviceFormCommon(this, guideLabels, sliderForms, bindingKeys);
            bindingKeys[ValKeys.VAL_L_STICK_X_LEFT] = bindingKeyArrowLeft;
            bindingKeys[ValKeys.VAL_L_STICK_X_RIGHT] = bindingKeyArrowRight;
            bindingKeys[ValKeys.VAL_L_STICK_Y_DOWN] = bindingKeyArrowDown;
            bindingKeys[ValKeys.VAL_L_STICK_Y_UP] = bindingKeyArrowUp;
            bindingKeys[ValKeys.VAL_L_STICK_KEY] = bindingKeyL3;
            // The right-stick directions have no control on this panel, so these slots stay null,
            // and any code that indexes bindingKeys must allow for that.
            bindingKeys[ValKeys.VAL_R_STICK_X_LEFT] = null;
            bindingKeys[ValKeys.VAL_R_STICK_X_RIGHT] = null;
            bindingKeys[ValKeys.VAL_R_STICK_Y_DOWN] = null;
            bindingKeys[ValKeys.VAL_R_STICK_Y_UP] = null;
            bindingKeys[ValKeys.VAL_R_STICK_KEY] = bindingKeyR3;
            bindingKeys[ValKeys.VAL_DPAD_START] = bindingKeyTpd;
            bindingKeys[ValKeys.VAL_DPAD_HOME] = bindingKeyHome;
            bindingKeys[ValKeys.VAL_DPAD_SELECT] = bindingKeyOptions;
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
            bindingKeys[ValKeys.VAL_DPAD_SHARE] = bindingKeyShare;
            // Runs after the assignments above because each line dereferences its slot; only slots
            // that hold a control are marked.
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
    }
}
