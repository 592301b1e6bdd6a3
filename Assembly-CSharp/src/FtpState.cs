using System;
using System.Net;

// FtpState is a class that wraps some of the parameters common to all FTP requests.
public class FtpState
{
    private FtpWebRequest request;
    private string fileName;
    /// <summary>
    /// Stays null unless a failure is stored for this request.
    /// </summary>
    private Exception operationException = null;
    private UploadStepDelegate uploadProgressDelegate;
    private string status;

    /// <summary>
    /// Every field starts null until the caller sets it.
    /// </summary>
    public FtpState()
    {
    }

    // The FtpWebRequest object associated with the operation.
    public FtpWebRequest Request
    {
        get
        {
            return request;
        }
        set
        {
            request = value;
        }
    }

    public string FileName
    {
        get
        {
            return fileName;
        }
        set
        {
            fileName = value;
        }
    }

    // The Exception that caused an invalid state for this request.
    public Exception OperationException
    {
        get
        {
            return operationException;
        }
        set
        {
            operationException = value;
        }
    }

    // The StatusDescription for the current request.
    public string StatusDescription
    {
        get
        {
            return status;
        }
        set
        {
            status = value;
        }
    }

    /// <summary>
    /// Callback for reporting upload steps. It stays null unless assigned.
    /// </summary>
    public UploadStepDelegate StepProgressDelegate
    {
        get
        {
            return uploadProgressDelegate;
        }
        set
        {
            uploadProgressDelegate = value;
        }
    }
}
