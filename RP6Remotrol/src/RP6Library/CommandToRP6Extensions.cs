/*
 * Declares integer command codes with explicit values 1 through 11 plus 99, and a separate
 * MessageType enum whose five members take implicit values.
 */
namespace RP6Remotrol.RP6Library
{
    public enum RP6CMDs : int
    {
        SetSpeed = 1,
        SetServo = 2,
        SetLED = 3,
        SetBeep = 4,
        SendM32StartMelody = 5,
        SetFeatureStatus = 6,
        SetStop = 7,
        SetConnectionSpeed = 8,
        SetFirmwareSendStatus = 9,
        SetACSPowerLevel = 10,
        StartTest = 11,
        /// <summary>
        /// Stands apart from the contiguous 1..11 codes.
        /// </summary>
        ResetIDCounter = 99
    }

    public enum MessageType
    {
        Servo,
        Beep,
        StartMelody,
        ACSPower,
        /// <summary>
        /// Other is the last member, with the implicit value 4; Servo is 0.
        /// </summary>
        Other
    }
}
