using System.Collections.Concurrent;
using FensaNor.EPRF.Domain.DataSources;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>The state the whole app shares: the signed-in user, its unread count and the errors met.</summary>
    public class GlobalDataSource(IWebAssemblyHostEnvironment hostEnvironment) : IGlobalDataSource
    {
        public ConcurrentBag<Exception> Exceptions { get; } = [];

        public object LoginDisplay { get; set; }

        public int UnreadCount { get; set; }

        public User User { get; set; }

        public bool IsDevelopment => hostEnvironment.IsDevelopment();

        public void AddException(Exception exception) => Exceptions.Add(exception);
    }
}
