/*
 * Holds program-wide state as public static fields on one class, readable and writable from any
 * code: magnetometer calibration bounds, real-time attitude and sensor readings, targets, PID
 * gains, radio channel values and their bounds, status flags, the communication mode and a
 * byte-array queue. It also declares small enums for communication mode, key codes and instrument
 * scale style. No field here is guarded by any locking, and most start at the language default of
 * zero or false.
 */
namespace AvionicsInstrumentControlDemo
{
    class GlobalVariables
    {
        /// <summary>
        /// Per-axis magnetometer bounds stored as short, all starting at zero until some code sets
        /// them.
        /// </summary>
        public static short MagX_Min;
        public static short MagX_Max;
        public static short MagY_Min;
        public static short MagY_Max;
        public static short MagZ_Min;
        public static short MagZ_Max;

        public static float RTYaw;
        public static float RTPitch;
        public static float RTRoll;
        public static float RTCustomizeData;
        /// <summary>
        /// Allocated once with exactly three elements, so code indexing it must stay within 0 to 2.
        /// </summary>
        public static float[] TargetAngles = new float[3];
        public static float TargetPitch;
        public static float TargetRoll;
        public static float TargetGyroX;
        public static float TargetGyroY;
        public static float PositionX;
        public static float PositionY;

        public static float GyroX; 
        public static float GyroY;
        public static float GyroZ;
        public static float AccX;
        public static float AccY;
        public static float AccZ;
        public static float MagX;
        public static float MagY;
        public static float MagZ;

        /// <summary>
        /// Gains come in P, I, D triples, one per controlled quantity: yaw, pitch, roll, height,
        /// position X and Y, and speed X and Y.
        /// </summary>
        public static float Yaw_PPara; //PID
        public static float Yaw_IPara;
        public static float Yaw_DPara;
        public static float Pitch_PPara;
        public static float Pitch_IPara;
        public static float Pitch_DPara;
        public static float Roll_PPara;
        public static float Roll_IPara;
        public static float Roll_DPara;
        public static float Height_PPara;
        public static float Height_IPara;
        public static float Height_DPara;
        public static float PositionX_PPara;
        public static float PositionX_IPara;
        public static float PositionX_DPara;
        public static float PositionY_PPara;
        public static float PositionY_IPara;
        public static float PositionY_DPara;
        public static float SpeedX_PPara;
        public static float SpeedX_IPara;
        public static float SpeedX_DPara;
        public static float SpeedY_PPara;
        public static float SpeedY_IPara;
        public static float SpeedY_DPara;
        /// <summary>
        /// Channel values CH1 to CH7; CH7's explicit 0 matches the default the other channels
        /// already get.
        /// </summary>
        public static int CH1;
        public static int CH2;
        public static int CH3;
        public static int CH4;
        public static int CH5;
        public static int CH6;
        public static int CH7 = 0;
        /// <summary>
        /// A second set of P, I, D triples for pitch, roll and yaw rates and for acceleration
        /// height.
        /// </summary>
        public static float ratePitch_PPara;//PID
        public static float ratePitch_IPara;
        public static float ratePitch_DPara;
        public static float rateRoll_PPara;
        public static float rateRoll_IPara;
        public static float rateRoll_DPara;
        public static float rateYaw_PPara;
        public static float rateYaw_IPara;
        public static float rateYaw_DPara;
        public static float accHeight_PPara;
        public static float accHeight_IPara;
        public static float accHeight_DPara;

        /// <summary>
        /// Every channel's Max and Min both start at 1000, so each range is zero wide until one
        /// bound is changed.
        /// </summary>
        public static int CH1Max = 1000;
        public static int CH2Max = 1000;
        public static int CH3Max = 1000;
        public static int CH4Max = 1000;
        public static int CH5Max = 1000;
        public static int CH6Max = 1000;
        public static int CH7Max = 1000;

        public static int CH1Min = 1000;
        public static int CH2Min = 1000;
        public static int CH3Min = 1000;
        public static int CH4Min = 1000;
        public static int CH5Min = 1000;
        public static int CH6Min = 1000;
        public static int CH7Min = 1000;

        public static float BiasPitch;
        public static float BiasRoll;
        public static bool isSendCtrlCMD = false;

        public static float RTBatterVoltage = 0;
        public static float RTHeightValue = 0;
        public static int RTDeltaHeightValue = 0;

        public static bool isPlaneOn = false;
        public static bool isWarning = false;

        public static bool isClearBias = false;
        public static bool isLanding = false;

        public static bool remoteSetting = false;

        public static bool isParaBack = false;
        /// <summary>
        /// define the type of communication
        /// </summary>
        public enum ComMode
        {
            Port,
            WiFi
        }
        /// <summary>
        /// Communication defaults to the Port mode rather than WiFi.
        /// </summary>
        public static ComMode comMode = ComMode.Port;

        public static float targetHeight;
        public static int BasicPara;
        /// <summary>
        /// Unlike TargetAngles this field has no initializer, so it stays null until some code
        /// assigns it.
        /// </summary>
        public static LimitedQueue<byte[]> dataQueue;

        /// <summary>
        /// Each key is a distinct power of two, so keys can be combined with bitwise OR into one
        /// value from 0 to 15; W plus D gives 8 | 1 = 9.
        /// </summary>
        public enum KeyCode
        {
            W = 8,
            S = 4,
            A = 2,
            D = 1,
            None = 0
        }
    }

    /// <summary>
    /// The explicit values fix the numbers seen when the style is cast to int.
    /// </summary>
    enum InstumentMarkScaleStyle
    {
        Linear = 0,//线性
        Log = 1//对数
    } 
}
