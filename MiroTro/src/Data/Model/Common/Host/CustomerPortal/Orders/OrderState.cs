/*
 * Overall order state: pending, canceled or completed, numbered 1 to 3.
 */
namespace MiroTro.Data.Model.Common.Host.CustomerPortal.Orders
{
    public enum OrderState
    {
        Pending = 1,
        Canceled = 2,
        Completed = 3
    }
}
