/*
 * Contract for a notification service: setup, scheduling that returns an int, receiving, and an
 * event raised for incoming notifications.
 */
using System;

namespace lanreren
{
    public interface INotificationManager
    {
        event EventHandler NotificationReceived;
        void Initialize();
        int ScheduleNotification(string title, string message);
        void ReceiveNotification(string title, string message);
    }
}
