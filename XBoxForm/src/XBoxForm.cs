/*
 * Builds an Xbox-layout controller mapping panel. The constructor gathers the designer's guide
 * labels and two sliders, and hands them with the key array to a DeviceFormCommon. It then fills
 * that array so each ValKeys index points at the on-screen BindingKey for that control, or at null
 * where this layout has none. Finally it allows turbo on the face, shoulder, trigger and
 * stick-click slots. The two slider handlers copy a slider's value into the label beside it.
 */
using BindingKey;
using System.Windows.Forms;
using Silder;

namespace XBoxForm {
    public partial class XBoxForm : UserControl {

        public Label[] guideLabels;
        public DeviceFormCommon deviceFormCommon;

        public XBoxForm() {
            InitializeComponent();
            DoubleBuffered = true;
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together paint everything,
            // background included, in one buffered pass. This cuts flicker over the stretched
            // background image.
            SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true );

            guideLabels = new Label[] {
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
                labelFAQ ,
                labelFirmwareVersion, 
                labelMinimize,
                labelClose,
            };

            SilderForm[] silders = new SilderForm[] { silderFormMouseSensitivity, silderFormDeadZone };

            // The array already exists here through its field initializer, but every slot is still
            // null at this call. The assignments below write into that same array object
            // afterward.
            deviceFormCommon = new DeviceFormCommon( this, guideLabels, silders, bindingKeys );

            bindingKeys[ValKeys.VAL_L_STICK_X_LEFT] = bindingKeyArrowLeft;
            bindingKeys[ValKeys.VAL_L_STICK_X_RIGHT] = bindingKeyArrowRight;
            bindingKeys[ValKeys.VAL_L_STICK_Y_DOWN] = bindingKeyArrowDown;
            bindingKeys[ValKeys.VAL_L_STICK_Y_UP] = bindingKeyArrowUp;
            bindingKeys[ValKeys.VAL_L_STICK_KEY] = bindingKeyL3;
            // The right-stick directions and share have no control on this layout, so their slots
            // hold null and the turbo lines below must not touch them.
            bindingKeys[ValKeys.VAL_R_STICK_X_LEFT] = null;
            bindingKeys[ValKeys.VAL_R_STICK_X_RIGHT] = null;
            bindingKeys[ValKeys.VAL_R_STICK_Y_DOWN] = null;
            bindingKeys[ValKeys.VAL_R_STICK_Y_UP] = null;
            bindingKeys[ValKeys.VAL_R_STICK_KEY] = bindingKeyR3;
            bindingKeys[ValKeys.VAL_DPAD_START] = bindingKeyThreeLine;
            bindingKeys[ValKeys.VAL_DPAD_HOME] = bindingKeyHome;
            bindingKeys[ValKeys.VAL_DPAD_SELECT] = bindingKeyDoubleSquare;
            bindingKeys[ValKeys.VAL_DPAD_UP] = bindingKeyUp;
            bindingKeys[ValKeys.VAL_DPAD_DOWN] = bindingKeyDown;
            bindingKeys[ValKeys.VAL_DPAD_LEFT] = bindingKeyLeft;
            bindingKeys[ValKeys.VAL_DPAD_RIGHT] = bindingKeyRight;
            bindingKeys[ValKeys.VAL_DPAD_Y] = bindingKeyY;
            bindingKeys[ValKeys.VAL_DPAD_A] = bindingKeyA;
            bindingKeys[ValKeys.VAL_DPAD_X] = bindingKeyX;
            bindingKeys[ValKeys.VAL_DPAD_B] = bindingKeyB;
            bindingKeys[ValKeys.VAL_STICK_Z] = bindingKeyLT;
            bindingKeys[ValKeys.VAL_STICK_RZ] = bindingKeyRT;
            bindingKeys[ValKeys.VAL_DPAD_L1] = bindingKeyLB;
            bindingKeys[ValKeys.VAL_DPAD_R1] = bindingKeyRB;
            bindingKeys[ValKeys.VAL_DPAD_SHARE] = null;

            // These lines must follow the assignments above. Each index used here holds a control,
            // and touching a null slot would throw a NullReferenceException.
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

        private void SilderFormDeadZone_onPosValueChanged( object sender, int value ) {
            // The designer's "255" stays in the label until the first change arrives.
            labelDeadZone.Text = ( value ).ToString();
        }

        private void SilderFormMouseSensitivity_onPosValueChanged( object sender, int value ) {
            labelMouseSensitivity.Text = ( value ).ToString();
        }

        /// <summary>
        /// One slot per ValKeys index, from 0 to VAL_KEY_MAX minus one.
        /// </summary>
        public BindingKey.BindingKey[] bindingKeys = new BindingKey.BindingKey[ValKeys.VAL_KEY_MAX];

    }
}
