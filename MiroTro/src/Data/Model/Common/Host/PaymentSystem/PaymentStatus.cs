namespace MiroTro.Data.Model.Common.Host.PaymentSystem
{
    /// <summary>
    /// Enum Status of payment for Order.
    /// </summary>
    /// <remarks>There is no Unpaid status in Stripe Payment System.
    /// It is implemented in MiroTro.</remarks>
    public enum PaymentStatus
    {
        /// <summary>
        /// Values start at 1, so 0 matches no named payment state. Unpaid is set only by this
        /// product, not by the payment system.
        /// </summary>
        WaitingForPayment = 1,
        Paid = 2,
        Unpaid = 3,
        PaymentFailed = 4
    }
}
