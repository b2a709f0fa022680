using System.Windows.Forms;
using Silder;

namespace BindingKey {
    /// <summary>
    /// The parts that every page has, under the same names for MainUI: the guide labels (click
    /// areas over the page's art) and the two sliders, whose values show on their labels.
    /// </summary>
    public class DeviceFormCommon {

        public Label labelSelectXBoxOne;
        public Label labelSelectPS4;
        public Label labelSelectPS3;
        public Label labelSelectSwitch;
        public Label labelClear;
        public Label labelReset;
        public Label labelApply;
        public Label labelDefault;
        public Label labelMouseSensitivity;
        public Label labelDeadZone;
        public Label labelFirmwareUpdate;
        public Label labelFAQ;
        public Label labelFirmwareVersion;
        public Label labelMinimize;
        public Label labelClose;

        public SilderForm silderFormMouseSensitivity;
        public SilderForm silderFormDeadZone;

        /// <summary>
        /// guideLabels come in the order of the fields above, silders as mouse sensitivity, dead
        /// zone. The page fills bindingKeys only after this, so no slot is read here.
        /// </summary>
        public DeviceFormCommon(UserControl form, Label[] guideLabels, SilderForm[] silders, BindingKey[] bindingKeys) {
            labelSelectXBoxOne = guideLabels[0];
            labelSelectPS4 = guideLabels[1];
            labelSelectPS3 = guideLabels[2];
            labelSelectSwitch = guideLabels[3];
            labelClear = guideLabels[4];
            labelReset = guideLabels[5];
            labelApply = guideLabels[6];
            labelDefault = guideLabels[7];
            labelMouseSensitivity = guideLabels[8];
            labelDeadZone = guideLabels[9];
            labelFirmwareUpdate = guideLabels[10];
            labelFAQ = guideLabels[11];
            labelFirmwareVersion = guideLabels[12];
            labelMinimize = guideLabels[13];
            labelClose = guideLabels[14];

            silderFormMouseSensitivity = silders[0];
            silderFormDeadZone = silders[1];
            silderFormMouseSensitivity.onPosValueChanged += SilderFormMouseSensitivity_onPosValueChanged;
            silderFormDeadZone.onPosValueChanged += SilderFormDeadZone_onPosValueChanged;
        }

        private void SilderFormMouseSensitivity_onPosValueChanged(object sender, int value) {
            labelMouseSensitivity.Text = value.ToString();
        }

        private void SilderFormDeadZone_onPosValueChanged(object sender, int value) {
            labelDeadZone.Text = value.ToString();
        }
    }
}
