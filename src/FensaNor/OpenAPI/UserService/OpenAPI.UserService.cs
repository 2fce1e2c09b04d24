#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
#pragma warning disable 8604 // Disable "CS8604 Possible null reference argument for parameter"
#pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type"

namespace OpenAPI.UserService
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;
    using System.Linq;
    using UserODataService.Brinotro.Service.User.Domain.Roles;
    using UserODataService.Brinotro.Service.User.Domain.Users;


    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public interface IUserServiceClient
    {

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<string>> Delegation_GetDelegationsAsync(string email = null, string department = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Department>> Department_GetDepartmentsAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<string>> Manager_GetManagersAsync(string department = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Person> Person_GetPersonAsync(string email = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Person>> Person_GetPersonListAsync(string identities = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Get entities from Role
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_GetAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Add new entity to Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PostAsync(Role entity, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_DeleteAsync(System.Nullable<long> key = default, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PutAsync(Role update, System.Nullable<long> key = default, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_PatchAsync(DeltaOfRole delta, System.Nullable<long> key = default, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from Role
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get2Async(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Add new entity to Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Post2Async(Role entity, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from Role
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get3Async(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from Role by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>

        System.Threading.Tasks.Task Role_Get4Async(System.Nullable<long> key = default, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from Role by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get5Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Delete2Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Put2Async(long key, Role update, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Patch2Async(long key, DeltaOfRole delta, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from Role by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Get6Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Delete3Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Put3Async(long key, Role update, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in Role
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task Role_Patch3Async(long key, DeltaOfRole delta, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from UserActivity
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAllAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Add new entity to UserActivity
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PostAsync(UserActivity userActivity, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from UserActivity
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_DeleteAsync(System.Nullable<long> key = default, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in UserActivity
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PutAsync(UserActivity update, System.Nullable<long> key = default, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in UserActivity
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_PatchAsync(DeltaOfUserActivity userActivity, System.Nullable<long> key = default, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from UserActivity
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAll2Async(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Add new entity to UserActivity
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Post2Async(UserActivity userActivity, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from UserActivity
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UserActivity>> UserActivity_GetAll3Async(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from UserActivity by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_GetAsync(System.Nullable<long> key = default, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from UserActivity by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_Get2Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from UserActivity
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_Delete2Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in UserActivity
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Put2Async(long key, UserActivity update, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in UserActivity
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Patch2Async(long key, DeltaOfUserActivity userActivity, string prefer = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Get entity from UserActivity by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUserActivity> UserActivity_Get3Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from UserActivity
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UserActivity_Delete3Async(long key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in UserActivity
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Put3Async(long key, UserActivity update, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in UserActivity
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserActivity> UserActivity_Patch3Async(long key, DeltaOfUserActivity userActivity, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from User
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAllAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Add new entity to User
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PostAsync(User user, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from User
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_DeleteAsync(System.Nullable<System.Guid> key = default, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in User
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PutAsync(User update, System.Nullable<System.Guid> key = default, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in User
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_PatchAsync(DeltaOfUser user, System.Nullable<System.Guid> key = default, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from User
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAll2Async(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Add new entity to User
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Post2Async(User user, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entities from User
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<User>> User_GetAll3Async(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from User by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_GetAsync(System.Nullable<System.Guid> key = default, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from User by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_Get2Async(System.Guid key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from User
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_Delete2Async(System.Guid key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in User
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Put2Async(System.Guid key, User update, string prefer = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Update entity in User
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Patch2Async(System.Guid key, DeltaOfUser user, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get entity from User by key
        /// </summary>
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SingleResultOfUser> User_Get3Async(System.Guid key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete entity from User
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task User_Delete3Async(System.Guid key, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update entity in User
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Put3Async(System.Guid key, User update, string prefer = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Update entity in User
        /// </summary>
        /// <returns>Updated entity</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> User_Patch3Async(System.Guid key, DeltaOfUser user, string prefer = null, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum BrinotroErrorCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"NotFound")]
        NotFound = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidToken")]
        InvalidToken = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidCurrencyCode")]
        InvalidCurrencyCode = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidId")]
        InvalidId = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidAmount")]
        InvalidAmount = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidDate")]
        InvalidDate = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"DuplicatePrimaryKey")]
        DuplicatePrimaryKey = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"UniqueKeyViolation")]
        UniqueKeyViolation = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 8,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum DeltaItemKind
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Resource")]
        Resource = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"DeletedResource")]
        DeletedResource = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DeltaDeletedLink")]
        DeltaDeletedLink = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"DeltaLink")]
        DeltaLink = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 4,

    }

}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore  649
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 3016
#pragma warning restore 8603
#pragma warning restore 8604
#pragma warning restore 8625
