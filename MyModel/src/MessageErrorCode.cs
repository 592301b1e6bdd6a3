namespace rennotia
{
    /// <summary>
    /// Result codes compared directly with an int errorCode; 10000 is success.
    /// </summary>
    public static class MessageErrorCode
    {
        public const int MCS_SUCCESS_VALUE = 10000;
    }
}
