/*
 * Rewrites each outgoing request URI before passing it on, removing every "/System.ToString()"
 * segment from it.
 */
using Microsoft.Extensions.Logging;

namespace FensaNor.EPRF.Handlers
{
    public class ODataEnumHandler(ILogger<ODataEnumHandler> logger) : DelegatingHandler
    {
        #region Public Constructors

        #endregion Public Constructors

        #region Protected Methods

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Example: "odata/Forms/System.ToString()" becomes "odata/Forms". The match is on the
            // whole URI text, query string included.
            request.RequestUri = new Uri(request.RequestUri.ToString().Replace("/System.ToString()", ""));

            return await base.SendAsync(request, cancellationToken);
        }

        #endregion Protected Methods

        #region Public Methods

        #endregion Public Methods

        #region Private Methods

        #endregion Private Methods
    }
}
