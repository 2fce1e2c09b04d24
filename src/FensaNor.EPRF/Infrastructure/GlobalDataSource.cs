using System.Collections.Concurrent;
using FensaNor.EPRF.Domain.DataSources;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>The state the whole app shares: the signed-in user, its role, its unread count and the errors met.</summary>
    public class GlobalDataSource(IWebAssemblyHostEnvironment hostEnvironment) : IGlobalDataSource
    {
        public ConcurrentBag<Exception> Exceptions { get; } = [];

        public object LoginDisplay { get; set; }

        public int UnreadCount { get; set; }

        public User User { get; set; }

        /// <summary>The role last read for a permission check; the checks answer from it while the user's role has its name.</summary>
        public Role Role { get; set; }

        public bool IsDevelopment => hostEnvironment.IsDevelopment();

        public void AddException(Exception exception) => Exceptions.Add(exception);
    }
}
