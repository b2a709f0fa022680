/*
 * Gives each controller input its own integer index, from 0 through 25: left and right stick
 * directions, stick presses, pad and face buttons, the Z and RZ axes, shoulder buttons and share,
 * with a closing count value.
 */
using System.Windows.Forms;

namespace BindingKey {
    public class ValKeys {

        /// <summary>
        /// Each stick axis takes two indices, one for each direction, so left X uses 0 and 1 and
        /// left Y uses 2 and 3.
        /// </summary>
        public static int VAL_L_STICK_X_LEFT = 0;

        public static int VAL_L_STICK_X_RIGHT = 1;

        public static int VAL_L_STICK_Y_DOWN = 2;

        public static int VAL_L_STICK_Y_UP = 3;

        public static int VAL_L_STICK_KEY = 4;


        public static int VAL_R_STICK_X_LEFT = 5;

        public static int VAL_R_STICK_X_RIGHT = 6;

        public static int VAL_R_STICK_Y_DOWN = 7;

        public static int VAL_R_STICK_Y_UP = 8;

        public static int VAL_R_STICK_KEY = 9;

        public static int VAL_DPAD_START = 10;

        public static int VAL_DPAD_HOME = 11;

        public static int VAL_DPAD_SELECT = 12;

        public static int VAL_DPAD_UP = 13;

        public static int VAL_DPAD_DOWN = 14;

        public static int VAL_DPAD_LEFT = 15;

        public static int VAL_DPAD_RIGHT = 16;

        public static int VAL_DPAD_Y = 17;

        public static int VAL_DPAD_A = 18;

        public static int VAL_DPAD_X = 19;

        public static int VAL_DPAD_B = 20;

        /// <summary>
        /// Z and RZ get one index each, 21 and 22, rather than one index for each direction like
        /// the stick axes.
        /// </summary>
        public static int VAL_STICK_Z = 21;

        public static int VAL_STICK_RZ = 22;

        public static int VAL_DPAD_L1 = 23;

        public static int VAL_DPAD_R1 = 24;

        public static int VAL_DPAD_SHARE = 25;

        /// <summary>
        /// Equals the highest index, 25, plus one, so it counts the inputs and is itself outside
        /// the valid range.
        /// </summary>
        public static int VAL_KEY_MAX = 26;
    }
}
