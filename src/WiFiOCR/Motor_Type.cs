namespace WiFi.WiFiOCR
{
    /// <summary>
    /// Motor ids, in the order of frm_debug's motor combo: Left, Right, TT, Lift.
    /// </summary>
    public enum Motor_Type
    {
        MOTOR_TYPE_LEFT,
        MOTOR_TYPE_RIGHT,
        MOTOR_TYPE_TT,
        MOTOR_TYPE_UPDOWN
    }
}
