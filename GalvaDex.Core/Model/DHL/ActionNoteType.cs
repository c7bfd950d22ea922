namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// 任务状态 of a DHL shipment task (TaskModel, DHLSender, ShippingResponse): queued, being sent,
    /// sent (Yes), refused by the carrier (Error), failed (Exception, TimeoutException).
    /// </summary>
    public enum ActionNoteType
    {
        Wait = 0,
        Running = 1,
        Yes = 2,
        Error = 3,
        Exception = 4,
        TimeoutException = 5,
    }
}
