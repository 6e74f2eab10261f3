namespace WiFi
{
    /// <summary>
    /// Command and frame type bytes (byte 1 of every packet).
    /// </summary>
    public enum Command : byte
    {
        SW_GET_ROBOT_STATUS = 0x07,
        /// <summary>
        /// SW_GET_ROBOT_STATUS has the same value. A 0x07 byte names both the request and the
        /// reply, and ToString may give either name.
        /// </summary>
        SW_STATUS = 0x07,
        SW_MOTOR_LIFT_UP = 0x16,
        SW_MOTOR_LIFT_DOWN = 0x17,
        SW_CAMERA_READ_INFO = 0x18,
        /// <summary>
        /// This has the same value as SW_CAMERA_READ_INFO, so the byte alone does not tell a read
        /// request from its reply.
        /// </summary>
        SW_INFORM_CAMERA_INFO = 0x18,
        SW_POWER_CYCLE_BOT = 0x1B,
        SW_FLASH_MOTOR_FW = 0x21,
        SW_RESET_MOTOR_MCU = 0x22,
        SW_P71_ROBOT_MOVE = 0x27,
        SW_P71_ROBOT_TURN = 0x28,
        SW_P71_ROBOT_USER_TURN = 0x29,
        SW_SET_ODS_TEST_MODE = 0x2A,
        SW_GET_ODS_DATA = 0x2B,
        SW_CONTROL_24V_POWER = 0x2F,
        SW_MANUAL_ADJUST = 0x30,
        SW_BEGIN_CHARGING = 0x64,
        SW_STOP_CHARGING = 0x65,
        SW_MOVE_TO_LOCATION = 0x66,
        SW_LIFT_POD = 0x67,
        SW_DROP_POD = 0x68,
        SW_ROTATE_POD = 0x69,
        SW_CMD_CMPL_SUCC = 0xE6,
        SW_INFORM_COMM_RESULT = 0xFF
    }
}
