/*
 * The message box vocabulary of EmTrackApplication.ShowMsgBox / ShowMsgBoxRunOnUiThreadOnly: which
 * buttons the box shows, its icon, which button is the default, and which button the user pressed.
 */
namespace com.solradex.emtrack.android
{
    public enum MsgBoxButtons
    {
        OK,
        OKCancel,
        RetryCancel,
        YesNo,
        YesNoCancel,
        AbortRetryIgnore
    }

    public enum MsgBoxIcon
    {
        None,
        Exclamation,
        Question
    }

    public enum MsgBoxDefaultButton
    {
        Button1,
        Button2,
        Button3
    }

    public enum ViewResult
    {
        OK,
        Cancel,
        Yes,
        No,
        Retry,
        Abort,
        Ignore
    }
}
