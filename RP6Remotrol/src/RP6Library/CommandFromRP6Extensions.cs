/*
 * Enumerations naming the commands, targets, features and self-tests used with the robot.
 */
namespace RP6Remotrol.RP6Library
{
    /// <summary>
    /// Commands has explicit values 1–11, so reordering them keeps their numbers. The other enums
    /// number from zero in declaration order, so inserting or reordering members changes their
    /// values.
    /// </summary>
    public enum Commands
    {
        SetSpeed = 1,
        SetServo = 2,
        SetLEDs = 3,
        SetBeep = 4,
        SetStartMelody = 5,
        SetFeature = 6,
        SetStop = 7,
        SetConnectionSpeed = 8,
        GetFirmware = 9,
        SetACSPower = 10,
        StartTest = 11
    }

    public enum LEDCodes
    {
        RP6,
        M32,
        M128
    }

    public enum BeepCodes
    {
        M32,
        M128
    }

    public enum Features
    {
        General,
        Light,
        Temperature,
        INT0,
        Microphone,
        SRF08Radar,
        SRF02
    }

    public enum ServoCodes
    {
        M32,
        M128
    }
    public enum TestCodes
    {
        LCD,
        Beeper,
        LED,
        Temperature,
        ExternalMemory,
        I2CLEDs,
        I2CMotor,
        Mic,
        Motor,
        Battery,
        ACSTest,
        Bumper,
        LightSensor
    }
}
