/// <summary>
/// Reports the progress of an FTP upload that FtpState carries.
/// </summary>
public delegate void UploadStepDelegate(float progress);
