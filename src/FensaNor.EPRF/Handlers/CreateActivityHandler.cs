/*
 * Wraps each outgoing HTTP request in a System.Diagnostics Activity. The Activity starts before
 * the inner handlers run and ends when they return or throw.
 */
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace FensaNor.EPRF.Handlers
{
    public class CreateActivityHandler(ILogger<CreateActivityHandler> logger) : DelegatingHandler
    {
        #region Public Constructors

        #endregion Public Constructors

        #region Protected Methods

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The Activity is named "SendAsync" because it takes the name of the method.
            Activity? activity = new(nameof(SendAsync));
            activity.Start();

            try
            {
                return await base.SendAsync(request, cancellationToken);
            }
            finally
            {
                // Disposing the Activity stops it. Because this runs in finally, a request that
                // fails or is cancelled still closes its Activity.
                activity?.Dispose();
            }
        }

        #endregion Protected Methods

        #region Public Methods

        #endregion Public Methods

        #region Private Methods

        #endregion Private Methods
    }
}
