/*
 * Order stages numbered 1 to 8, covering execution progress and then payment outcome.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Orders
{
    public enum OrderExecutionStage
    {
        Pending = 1,
        InProgress = 2,
        Completed = 3,
        Failed = 4,
        WaitingForPayment = 5,
        Paid = 6,
        Unpaid = 7,
        PaymentFailed = 8
    }
}
