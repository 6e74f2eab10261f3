namespace WiFi.WiFiOCR
{
    /// <summary>
    /// Camera read types, in the order of the camera combos. Soft decode adds CAMERA_MAX.
    /// </summary>
    public enum Camera_Type
    {
        CAMERA_FLOOR,
        CAMERA_CEILING,
        CAMERA_VERSION,
        CAMERA_MAX
    }
}
