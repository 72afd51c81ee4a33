/*
 * Wraps a list of payment notifications in a single object under Statuses.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Model.Dtos.SignalR
{
    public class SignalRNotifyStatusUpdateNotification
    {
        public List<PaymentNotification> Statuses { get; set; }
    }
}
