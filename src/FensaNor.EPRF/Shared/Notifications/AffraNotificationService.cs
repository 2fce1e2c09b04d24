/*
 * Wraps Radzen's NotificationService so that pages can raise a toast with one call. Every helper
 * except NotifyWarningContent goes through the private Notify, which fixes a six-second duration.
 * NotifyWarningContent builds its own message so that it can carry rendered content.
 */
using Microsoft.AspNetCore.Components;
using Radzen;

namespace FensaNor.EPRF.Shared.Notifications
{
    /// <summary>
    /// The application's toast messages, shown through Radzen's notification service.
    /// </summary>
    public class AffraNotificationService(NotificationService notificationService)
    {
        #region Public Methods

        /// <summary>
        /// Shows only the exception's Message under a fixed Error summary, without inner exceptions
        /// or the stack trace. A null exception throws.
        /// </summary>
        public void NotifyException(Exception exception) => Notify(NotificationSeverity.Error, "Error", exception.Message);

        public void NotifyItemCreated() => NotifySuccess("Record created.");

        public void NotifyItemUpdated() => NotifySuccess("Record updated.");

        public void NotifyItemDeleted() => NotifySuccess("Record deleted.");

        public void NotifyItemCanceled() => NotifySuccess("Record canceled.");

        public void NotifySuccess(string summary, string? detail = null) => Notify(NotificationSeverity.Success, summary, detail);

        public void NotifyInfo(string summary, string? detail = null) => Notify(NotificationSeverity.Info, summary, detail);

        public void NotifyWarning(string summary, string? detail = null) => Notify(NotificationSeverity.Warning, summary, detail);

        /// <summary>
        /// DetailContent takes a fragment of NotificationService, so the lambda ignores its
        /// argument and returns the given fragment. The 6000 ms duration is repeated here.
        /// </summary>
        public void NotifyWarningContent(string summary, RenderFragment detail)
        {
            notificationService.Notify(new NotificationMessage
            {
                Severity = NotificationSeverity.Warning,
                Summary = summary,
                DetailContent = _ => detail,
                Duration = 6000
            });
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Duration is in milliseconds, so 6000 keeps each toast on screen for six seconds.
        /// </summary>
        private void Notify(NotificationSeverity severity, string summary, string? detail)
        {
            notificationService.Notify(new NotificationMessage
            {
                Severity = severity,
                Summary = summary,
                Detail = detail,
                Duration = 6000
            });
        }

        #endregion Private Methods
    }
}
