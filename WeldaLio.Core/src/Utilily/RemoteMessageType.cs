namespace WeldaLio.Utilily
{
    /// <summary>
    /// Kind of a pushed message (RemoteMessage.MsgType in the push JSON).
    /// </summary>
    public enum RemoteMessageType
    {
        /// <summary>
        /// 报工结束: Id is the finished report.
        /// </summary>
        ReportFinish = 1,
    }
}
