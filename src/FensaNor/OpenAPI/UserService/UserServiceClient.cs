/*
 * Turns calls on the user service into HTTP requests over the HttpClient given to the constructor.
 * Each unnumbered method picks a verb, a path built from a constant or from the Query and Key
 * helpers, an optional body and a value from Prefer. It hands them, with the caller's cancellation
 * token, to the inherited SendAsync, GetSetAsync or GetSingleAsync. Every numbered method only
 * forwards to its unnumbered counterpart, reordering key-first arguments where needed, so any
 * change to a request belongs in the unnumbered method. Role operations use the untyped SendAsync
 * and return no entity, while UserActivity and User Post, Put and Patch return the typed entity.
 */
namespace OpenAPI.UserService
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using FensaNor.EPRF.Domain;
    using UserODataService.Brinotro.Service.User.Domain.Roles;
    using UserODataService.Brinotro.Service.User.Domain.Users;

    /// <summary>
    /// REST client of the user service (HttpClient.BaseAddress = the service base, e.g. origin + "user/"):
    /// the REST routes api/Department, api/Person, api/Person/List, api/Delegation, api/Manager and the
    /// user OData service's entity sets odata/Role, odata/UserActivity, odata/User. The numbered members are
    /// the generated client's alternate routes of the same operations; a null key works on the set.
    /// </summary>
    public class UserServiceClient : RestClientBase, IUserServiceClient
    {
        /// <summary>
        /// Entity-set paths shared by every operation on that set, and the keyed paths are built
        /// from them by Key, so changing one here moves all reads, writes and deletes of that set
        /// together.
        /// </summary>
        private const string RoleSet = "odata/Role", UserActivitySet = "odata/UserActivity", UserSet = "odata/User";

        /// <summary>
        /// The HttpClient is passed unchanged to the base constructor, and this class adds no setup
        /// of its own, so its base address and default headers come from whoever builds it.
        /// </summary>
        public UserServiceClient(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Overrides the base hook so that every exception it creates is an ApiException, with the
        /// message, status code, raw response, headers and inner exception passed through as
        /// received.
        /// </summary>
        private protected override Exception CreateException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            => new ApiException(message, statusCode, response, headers, innerException);

        // REST routes
        public Task<ICollection<string>> Delegation_GetDelegationsAsync(string email = null, string department = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<string>>(HttpMethod.Get, Query("api/Delegation", ("email", email), ("department", department)), null, null, cancellationToken);

        /// <summary>
        /// Takes no filter, so the fixed route string goes straight to SendAsync without passing
        /// through Query.
        /// </summary>
        public Task<ICollection<Department>> Department_GetDepartmentsAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Department>>(HttpMethod.Get, "api/Department", null, null, cancellationToken);

        /// <summary>
        /// As with the delegation call, the department filter goes to Query as a name/value pair
        /// and may be left null; what Query does with a null value is decided there.
        /// </summary>
        public Task<ICollection<string>> Manager_GetManagersAsync(string department = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<string>>(HttpMethod.Get, Query("api/Manager", ("department", department)), null, null, cancellationToken);

        /// <summary>
        /// Returns a single Person rather than a collection, and the email filter is handed to
        /// Query as a name/value pair like the other optional filters.
        /// </summary>
        public Task<Person> Person_GetPersonAsync(string email = null, CancellationToken cancellationToken = default)
            => SendAsync<Person>(HttpMethod.Get, Query("api/Person", ("email", email)), null, null, cancellationToken);

        /// <summary>
        /// Identities is one string, not a list, and is sent as the only query pair, so the caller
        /// must combine several identities into that string before the call.
        /// </summary>
        public Task<ICollection<Person>> Person_GetPersonListAsync(string identities = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Person>>(HttpMethod.Get, Query("api/Person/List", ("identities", identities)), null, null, cancellationToken);

        // odata/Role
        public Task Role_GetAsync(CancellationToken cancellationToken = default) => SendAsync(HttpMethod.Get, RoleSet, null, null, cancellationToken);
        /// <summary>
        /// Get2Async and Get3Async are plain aliases of Role_GetAsync and make the same GET on the
        /// Role set; like every Role call they return an untyped Task, so no entity reaches the
        /// caller.
        /// </summary>
        public Task Role_Get2Async(CancellationToken cancellationToken = default) => Role_GetAsync(cancellationToken);
        public Task Role_Get3Async(CancellationToken cancellationToken = default) => Role_GetAsync(cancellationToken);
        /// <summary>
        /// Posts to the unkeyed set path with the Role as body, and because the untyped SendAsync
        /// is used, a created Role is not handed back.
        /// </summary>
        public Task Role_PostAsync(Role entity, CancellationToken cancellationToken = default) => SendAsync(HttpMethod.Post, RoleSet, entity, null, cancellationToken);
        public Task Role_Post2Async(Role entity, CancellationToken cancellationToken = default) => Role_PostAsync(entity, cancellationToken);
        /// <summary>
        /// The keyed read takes a nullable key that defaults to null, while Get5Async and Get6Async
        /// take a required long that converts implicitly to long? when they forward here.
        /// </summary>
        public Task Role_Get4Async(long? key = default, CancellationToken cancellationToken = default) => SendAsync(HttpMethod.Get, Key(RoleSet, key), null, null, cancellationToken);
        public Task Role_Get5Async(long key, CancellationToken cancellationToken = default) => Role_Get4Async(key, cancellationToken);
        public Task Role_Get6Async(long key, CancellationToken cancellationToken = default) => Role_Get4Async(key, cancellationToken);
        /// <summary>
        /// Delete follows the same pattern: the nullable form builds the path with Key, and the
        /// numbered forms only forward a required key.
        /// </summary>
        public Task Role_DeleteAsync(long? key = default, CancellationToken cancellationToken = default) => SendAsync(HttpMethod.Delete, Key(RoleSet, key), null, null, cancellationToken);
        public Task Role_Delete2Async(long key, CancellationToken cancellationToken = default) => Role_DeleteAsync(key, cancellationToken);
        public Task Role_Delete3Async(long key, CancellationToken cancellationToken = default) => Role_DeleteAsync(key, cancellationToken);
        /// <summary>
        /// Put sends the whole Role to the keyed path and passes the caller's prefer string through
        /// Prefer as the fourth SendAsync argument; prefer defaults to null.
        /// </summary>
        public Task Role_PutAsync(Role update, long? key = default, string prefer = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Put, Key(RoleSet, key), update, Prefer(prefer), cancellationToken);
        /// <summary>
        /// The numbered Put forms take the key first and the entity second, then swap them into
        /// Role_PutAsync's entity-first order, so a parameter added to one must be added to all
        /// three.
        /// </summary>
        public Task Role_Put2Async(long key, Role update, string prefer = null, CancellationToken cancellationToken = default) => Role_PutAsync(update, key, prefer, cancellationToken);
        public Task Role_Put3Async(long key, Role update, string prefer = null, CancellationToken cancellationToken = default) => Role_PutAsync(update, key, prefer, cancellationToken);
        /// <summary>
        /// Patch sends a DeltaOfRole instead of a Role, so only what that delta object carries goes
        /// in the body; key and prefer are handled as in Role_PutAsync.
        /// </summary>
        public Task Role_PatchAsync(DeltaOfRole delta, long? key = default, string prefer = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Patch, Key(RoleSet, key), delta, Prefer(prefer), cancellationToken);
        public Task Role_Patch2Async(long key, DeltaOfRole delta, string prefer = null, CancellationToken cancellationToken = default) => Role_PatchAsync(delta, key, prefer, cancellationToken);
        public Task Role_Patch3Async(long key, DeltaOfRole delta, string prefer = null, CancellationToken cancellationToken = default) => Role_PatchAsync(delta, key, prefer, cancellationToken);

        // odata/UserActivity
        public Task<ICollection<UserActivity>> UserActivity_GetAllAsync(CancellationToken cancellationToken = default) => GetSetAsync<UserActivity>(UserActivitySet, cancellationToken);
        /// <summary>
        /// Both aliases forward to UserActivity_GetAllAsync, which reads the whole set through
        /// GetSetAsync and, unlike the Role reads, returns a typed collection.
        /// </summary>
        public Task<ICollection<UserActivity>> UserActivity_GetAll2Async(CancellationToken cancellationToken = default) => UserActivity_GetAllAsync(cancellationToken);
        public Task<ICollection<UserActivity>> UserActivity_GetAll3Async(CancellationToken cancellationToken = default) => UserActivity_GetAllAsync(cancellationToken);
        /// <summary>
        /// Unlike Role_PostAsync, this uses the generic SendAsync, so the caller gets back the
        /// UserActivity it produces from the response.
        /// </summary>
        public Task<UserActivity> UserActivity_PostAsync(UserActivity userActivity, CancellationToken cancellationToken = default)
            => SendAsync<UserActivity>(HttpMethod.Post, UserActivitySet, userActivity, null, cancellationToken);
        public Task<UserActivity> UserActivity_Post2Async(UserActivity userActivity, CancellationToken cancellationToken = default) => UserActivity_PostAsync(userActivity, cancellationToken);
        /// <summary>
        /// Awaits GetSingleAsync for the keyed entity and then wraps the result in a new
        /// SingleResultOfUserActivity through its Queryable property; the method is async so that
        /// the wrapper is built only after the fetch completes.
        /// </summary>
        public async Task<SingleResultOfUserActivity> UserActivity_GetAsync(long? key = default, CancellationToken cancellationToken = default)
            => new SingleResultOfUserActivity { Queryable = await GetSingleAsync<UserActivity>(UserActivitySet, key, cancellationToken) };
        /// <summary>
        /// The numbered keyed reads pass their long into the nullable parameter, so they always
        /// supply a non-null key.
        /// </summary>
        public Task<SingleResultOfUserActivity> UserActivity_Get2Async(long key, CancellationToken cancellationToken = default) => UserActivity_GetAsync(key, cancellationToken);
        public Task<SingleResultOfUserActivity> UserActivity_Get3Async(long key, CancellationToken cancellationToken = default) => UserActivity_GetAsync(key, cancellationToken);
        /// <summary>
        /// Delete returns an untyped Task, so nothing from the response reaches the caller,
        /// although the other UserActivity writes return the entity.
        /// </summary>
        public Task UserActivity_DeleteAsync(long? key = default, CancellationToken cancellationToken = default) => SendAsync(HttpMethod.Delete, Key(UserActivitySet, key), null, null, cancellationToken);
        public Task UserActivity_Delete2Async(long key, CancellationToken cancellationToken = default) => UserActivity_DeleteAsync(key, cancellationToken);
        public Task UserActivity_Delete3Async(long key, CancellationToken cancellationToken = default) => UserActivity_DeleteAsync(key, cancellationToken);
        /// <summary>
        /// Put returns the UserActivity produced by the generic SendAsync, and the numbered forms
        /// below reorder their key-first arguments into this entity-first order.
        /// </summary>
        public Task<UserActivity> UserActivity_PutAsync(UserActivity update, long? key = default, string prefer = null, CancellationToken cancellationToken = default)
            => SendAsync<UserActivity>(HttpMethod.Put, Key(UserActivitySet, key), update, Prefer(prefer), cancellationToken);
        public Task<UserActivity> UserActivity_Put2Async(long key, UserActivity update, string prefer = null, CancellationToken cancellationToken = default) => UserActivity_PutAsync(update, key, prefer, cancellationToken);
        public Task<UserActivity> UserActivity_Put3Async(long key, UserActivity update, string prefer = null, CancellationToken cancellationToken = default) => UserActivity_PutAsync(update, key, prefer, cancellationToken);
        /// <summary>
        /// Patch sends a DeltaOfUserActivity as the body but still returns a full UserActivity, the
        /// type given to SendAsync.
        /// </summary>
        public Task<UserActivity> UserActivity_PatchAsync(DeltaOfUserActivity userActivity, long? key = default, string prefer = null, CancellationToken cancellationToken = default)
            => SendAsync<UserActivity>(HttpMethod.Patch, Key(UserActivitySet, key), userActivity, Prefer(prefer), cancellationToken);
        public Task<UserActivity> UserActivity_Patch2Async(long key, DeltaOfUserActivity userActivity, string prefer = null, CancellationToken cancellationToken = default) => UserActivity_PatchAsync(userActivity, key, prefer, cancellationToken);
        public Task<UserActivity> UserActivity_Patch3Async(long key, DeltaOfUserActivity userActivity, string prefer = null, CancellationToken cancellationToken = default) => UserActivity_PatchAsync(userActivity, key, prefer, cancellationToken);

        // odata/User
        public Task<ICollection<User>> User_GetAllAsync(CancellationToken cancellationToken = default) => GetSetAsync<User>(UserSet, cancellationToken);
        /// <summary>
        /// The User operations mirror UserActivity except that keys are Guid instead of long; these
        /// aliases forward to User_GetAllAsync's whole-set read.
        /// </summary>
        public Task<ICollection<User>> User_GetAll2Async(CancellationToken cancellationToken = default) => User_GetAllAsync(cancellationToken);
        public Task<ICollection<User>> User_GetAll3Async(CancellationToken cancellationToken = default) => User_GetAllAsync(cancellationToken);
        /// <summary>
        /// Posts to the unkeyed User set and returns the User produced by the generic SendAsync.
        /// </summary>
        public Task<User> User_PostAsync(User user, CancellationToken cancellationToken = default) => SendAsync<User>(HttpMethod.Post, UserSet, user, null, cancellationToken);
        public Task<User> User_Post2Async(User user, CancellationToken cancellationToken = default) => User_PostAsync(user, cancellationToken);
        /// <summary>
        /// The Guid key defaults to null as the long keys do elsewhere, and the fetched User is
        /// wrapped in a SingleResultOfUser through Queryable.
        /// </summary>
        public async Task<SingleResultOfUser> User_GetAsync(Guid? key = default, CancellationToken cancellationToken = default)
            => new SingleResultOfUser { Queryable = await GetSingleAsync<User>(UserSet, key, cancellationToken) };
        public Task<SingleResultOfUser> User_Get2Async(Guid key, CancellationToken cancellationToken = default) => User_GetAsync(key, cancellationToken);
        public Task<SingleResultOfUser> User_Get3Async(Guid key, CancellationToken cancellationToken = default) => User_GetAsync(key, cancellationToken);
        /// <summary>
        /// Deleting a User returns an untyped Task, like the other deletes.
        /// </summary>
        public Task User_DeleteAsync(Guid? key = default, CancellationToken cancellationToken = default) => SendAsync(HttpMethod.Delete, Key(UserSet, key), null, null, cancellationToken);
        public Task User_Delete2Async(Guid key, CancellationToken cancellationToken = default) => User_DeleteAsync(key, cancellationToken);
        public Task User_Delete3Async(Guid key, CancellationToken cancellationToken = default) => User_DeleteAsync(key, cancellationToken);
        /// <summary>
        /// Whole-entity Put to the keyed path, with prefer passed through Prefer; the numbered
        /// forms below swap their key-first arguments into this order.
        /// </summary>
        public Task<User> User_PutAsync(User update, Guid? key = default, string prefer = null, CancellationToken cancellationToken = default)
            => SendAsync<User>(HttpMethod.Put, Key(UserSet, key), update, Prefer(prefer), cancellationToken);
        public Task<User> User_Put2Async(Guid key, User update, string prefer = null, CancellationToken cancellationToken = default) => User_PutAsync(update, key, prefer, cancellationToken);
        public Task<User> User_Put3Async(Guid key, User update, string prefer = null, CancellationToken cancellationToken = default) => User_PutAsync(update, key, prefer, cancellationToken);
        /// <summary>
        /// Patch sends a DeltaOfUser and returns the full User typed by SendAsync.
        /// </summary>
        public Task<User> User_PatchAsync(DeltaOfUser user, Guid? key = default, string prefer = null, CancellationToken cancellationToken = default)
            => SendAsync<User>(HttpMethod.Patch, Key(UserSet, key), user, Prefer(prefer), cancellationToken);
        public Task<User> User_Patch2Async(Guid key, DeltaOfUser user, string prefer = null, CancellationToken cancellationToken = default) => User_PatchAsync(user, key, prefer, cancellationToken);
        public Task<User> User_Patch3Async(Guid key, DeltaOfUser user, string prefer = null, CancellationToken cancellationToken = default) => User_PatchAsync(user, key, prefer, cancellationToken);
    }
}
