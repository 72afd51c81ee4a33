/*
 * Plugin contract with PluginName, IsEnabled and IsBillClosureAddon flags, and PaymentReceived
 * taking a PaymentNotification.
 */
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Payments
{
    public interface IPaymentNotificationHandler
    {
        string PluginName { get; }
        bool IsEnabled { get; }
        bool IsBillClosureAddon { get; }
        void PaymentReceived(PaymentNotification paymentNotificaiton);
    }
}
