/*
 * Shows and edits the single stored set of designated approvers: two offshore installation
 * managers, one operation engineer and one operation manager, each chosen by email from a
 * virtualized, filterable user drop-down. On start-up the component checks the user's permission,
 * reads the first configuration record or inserts an empty one, copies its emails into four bound
 * string fields, and then loads each drop-down's user list. Each list comes from a paged user
 * query mapped to PersonInCharge, with the currently designated person appended so the selected
 * email always has a matching item. Any drop-down change writes all four fields back into the
 * configuration and saves it through a scoped service.
 */
using AntDesign;

using EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;

using Affra.Core.Domain.Extensions;
using Affra.Core.Domain.Services;

using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.Users;
using FensaNor.EPRF.Shared.Notifications;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;

using Radzen;
using Radzen.Blazor;

using System.Collections.ObjectModel;

namespace FensaNor.EPRF.Shared.Approvals;

public class DesignatedApprover : ComponentBase
{
    /// <summary>
    /// Label text for the manager row; the drop-downs themselves use the shorter name strings
    /// passed as their Name parameter.
    /// </summary>
    private const string OIM = "Offshore Installation Manager";

    #region Users
    /// <summary>
    /// Items bound to the first manager drop-down's Data; replaced, not mutated, on every load so
    /// the drop-down sees a new collection.
    /// </summary>
    private ICollection<PersonInCharge> usersDesignatedOIM;
    /// <summary>
    /// Passed as the drop-down's Count, which its virtualization uses to size the list; set from
    /// the first value returned by LoadUsersAsync.
    /// </summary>
    private int usersDesignatedOIMCount;

    private ICollection<PersonInCharge> usersDesignatedOIM2;
    private int usersDesignatedOIM2Count;

    private ICollection<PersonInCharge> usersDesignatedOperationEngineer;
    private int usersDesignatedOperationEngineerCount;

    private ICollection<PersonInCharge> usersDesignatedOperationManager;
    private int usersDesignatedOperationManagerCount;

    #endregion

    private bool isLoading;

    /// <summary>
    /// Cached PersonInCharge for the stored email; once found it is reused on every later load and
    /// not looked up again.
    /// </summary>
    private PersonInCharge designatedOIMPerson;
    private PersonInCharge designatedOIMPerson2;
    private PersonInCharge designatedOperationEngineerPerson;
    private PersonInCharge designatedOperationManagerPerson;

    /// <summary>
    /// The record being edited; replaced by the object returned from each UpdateAsync so later
    /// saves send the latest server copy and its Id.
    /// </summary>
    private DesignatedApproverConfiguration designatedApproverConfiguration;
    
    /// <summary>
    /// Emails bound to each drop-down's Value; string.Empty means no one is chosen, which also
    /// skips the designated-person lookup during loads.
    /// </summary>
    private string designatedOIM = string.Empty;
    private string designatedOIM2 = string.Empty;
    private string designatedOperationEngineer = string.Empty;
    private string designatedOperationManager = string.Empty;

    /// <summary>
    /// Set once in OnInitializedAsync; when false every drop-down is rendered disabled, so no save
    /// can be started from this component.
    /// </summary>
    private bool hasWritePermission;

    [Inject] IServiceProvider ServiceProvider { get; set; }
    [Inject] AffraNotificationService AffraNotificationService { get; set; }
    [Inject] IUserService UserService { get; set; }

    /// <summary>
    /// Builds the markup by hand: a spinner wrapping a card, a fieldset and a stack of three rows.
    /// The sequence numbers passed to each builder call are fixed constants that Blazor uses to
    /// diff renders, so they must stay unique and unchanged across renders; new calls need new
    /// numbers rather than reused ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "container-fluid");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "align-middle col-lg-5 col-md-12 p-4 mx-auto");
        builder.OpenComponent<Spin>(4);
        // Shows the spinner while OnInitializedAsync is running; it is cleared only at the end of
        // that method.
        builder.AddComponentParameter(5, "Spinning", isLoading);
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(spinBuilder =>
        {
            spinBuilder.OpenComponent<RadzenCard>(7);
            spinBuilder.AddComponentParameter(8, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<RadzenFieldset>(9);
                cardBuilder.AddComponentParameter(10, "Text", "Approvers");
                cardBuilder.AddComponentParameter(11, "ChildContent", (RenderFragment)(fieldsetBuilder =>
                {
                    fieldsetBuilder.OpenComponent<RadzenStack>(12);
                    fieldsetBuilder.AddComponentParameter(13, "Gap", "1rem");
                    fieldsetBuilder.AddComponentParameter(14, "ChildContent", (RenderFragment)(stackBuilder =>
                    {
                        // Offshore installation managers
                        stackBuilder.OpenComponent<RadzenRow>(15);
                        stackBuilder.AddComponentParameter(16, "AlignItems", Radzen.AlignItems.Center);
                        stackBuilder.AddComponentParameter(17, "ChildContent", (RenderFragment)(rowBuilder =>
                        {
                            rowBuilder.OpenComponent<RadzenColumn>(18);
                            // Each column takes the full row width on small screens and 4 or 8 of
                            // 12 units from medium up, so label and drop-down sit side by side.
                            rowBuilder.AddComponentParameter(19, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(20, "SizeMD", (int?)4);
                            rowBuilder.AddComponentParameter(21, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenLabel>(22);
                                columnBuilder.AddComponentParameter(23, "Text", OIM);
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();

                            rowBuilder.OpenComponent<RadzenColumn>(25);
                            rowBuilder.AddComponentParameter(26, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(27, "SizeMD", (int?)8);
                            rowBuilder.AddComponentParameter(28, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenDropDown<string>>(29);
                                // Every drop-down uses the same handler, so changing any one of
                                // them saves all four designated roles together.
                                columnBuilder.AddComponentParameter(30, "Change", EventCallback.Factory.Create<object>(this, UpdateDesignatedApproverConfigurationAsync));
                                columnBuilder.AddComponentParameter(31, "Name", "OIM");
                                columnBuilder.AddComponentParameter(32, "AllowVirtualization", true);
                                columnBuilder.AddComponentParameter(33, "AllowFiltering", true);
                                // Clearing is turned off, so a chosen approver can only be swapped
                                // for another user, never removed, from this UI.
                                columnBuilder.AddComponentParameter(34, "AllowClear", false);
                                columnBuilder.AddComponentParameter(35, "Count", usersDesignatedOIMCount);
                                // The bound value is the user's email while the list shows the
                                // name; emails are what the configuration stores.
                                columnBuilder.AddComponentParameter(36, "ValueProperty", "Email");
                                columnBuilder.AddComponentParameter(37, "TextProperty", "Name");
                                columnBuilder.AddComponentParameter(38, "Data", usersDesignatedOIM);
                                // The drop-down calls this when it scrolls or filters; the same
                                // method is also called directly at start-up with empty arguments.
                                columnBuilder.AddComponentParameter(39, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadOIMUsersAsync));
                                columnBuilder.AddComponentParameter(40, "Disabled", !hasWritePermission);
                                columnBuilder.AddComponentParameter(41, "Value", designatedOIM);
                                // Two-way binding by hand: ValueChanged writes the field and
                                // ValueExpression names it, matching what @bind-Value would
                                // generate.
                                columnBuilder.AddComponentParameter(42, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => designatedOIM = value));
                                columnBuilder.AddComponentParameter(43, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => designatedOIM));
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();

                            // A column with an empty label: 4 + 8 units fill the first line of 12,
                            // so this pair wraps to a new line and the second manager drop-down
                            // lines up under the first.
                            rowBuilder.OpenComponent<RadzenColumn>(45);
                            rowBuilder.AddComponentParameter(46, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(47, "SizeMD", (int?)4);
                            rowBuilder.AddComponentParameter(48, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenLabel>(49);
                                columnBuilder.AddComponentParameter(50, "Text", "");
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();

                            rowBuilder.OpenComponent<RadzenColumn>(52);
                            rowBuilder.AddComponentParameter(53, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(54, "SizeMD", (int?)8);
                            rowBuilder.AddComponentParameter(55, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenDropDown<string>>(56);
                                columnBuilder.AddComponentParameter(57, "Change", EventCallback.Factory.Create<object>(this, UpdateDesignatedApproverConfigurationAsync));
                                columnBuilder.AddComponentParameter(58, "Name", "OIM");
                                columnBuilder.AddComponentParameter(59, "AllowVirtualization", true);
                                columnBuilder.AddComponentParameter(60, "AllowFiltering", true);
                                columnBuilder.AddComponentParameter(61, "AllowClear", false);
                                columnBuilder.AddComponentParameter(62, "Count", usersDesignatedOIM2Count);
                                columnBuilder.AddComponentParameter(63, "ValueProperty", "Email");
                                columnBuilder.AddComponentParameter(64, "TextProperty", "Name");
                                columnBuilder.AddComponentParameter(65, "Data", usersDesignatedOIM2);
                                // Same shape as the first manager drop-down, but backed by its own
                                // list, count and cached person so the two selections do not share
                                // items.
                                columnBuilder.AddComponentParameter(66, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadOIM2UsersAsync));
                                columnBuilder.AddComponentParameter(67, "Disabled", !hasWritePermission);
                                columnBuilder.AddComponentParameter(68, "Value", designatedOIM2);
                                columnBuilder.AddComponentParameter(69, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => designatedOIM2 = value));
                                columnBuilder.AddComponentParameter(70, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => designatedOIM2));
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();
                        }));
                        stackBuilder.CloseComponent();

                        // Operation engineer
                        stackBuilder.OpenComponent<RadzenRow>(72);
                        stackBuilder.AddComponentParameter(73, "AlignItems", Radzen.AlignItems.Center);
                        stackBuilder.AddComponentParameter(74, "ChildContent", (RenderFragment)(rowBuilder =>
                        {
                            rowBuilder.OpenComponent<RadzenColumn>(75);
                            rowBuilder.AddComponentParameter(76, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(77, "SizeMD", (int?)4);
                            rowBuilder.AddComponentParameter(78, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenLabel>(79);
                                columnBuilder.AddComponentParameter(80, "Text", "Operation Engineer");
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();

                            rowBuilder.OpenComponent<RadzenColumn>(82);
                            rowBuilder.AddComponentParameter(83, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(84, "SizeMD", (int?)8);
                            rowBuilder.AddComponentParameter(85, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenDropDown<string>>(86);
                                columnBuilder.AddComponentParameter(87, "Change", EventCallback.Factory.Create<object>(this, UpdateDesignatedApproverConfigurationAsync));
                                columnBuilder.AddComponentParameter(88, "Name", "OperationEngineer");
                                columnBuilder.AddComponentParameter(89, "AllowVirtualization", true);
                                columnBuilder.AddComponentParameter(90, "AllowFiltering", true);
                                columnBuilder.AddComponentParameter(91, "AllowClear", false);
                                columnBuilder.AddComponentParameter(92, "Count", usersDesignatedOperationEngineerCount);
                                columnBuilder.AddComponentParameter(93, "ValueProperty", "Email");
                                columnBuilder.AddComponentParameter(94, "TextProperty", "Name");
                                columnBuilder.AddComponentParameter(95, "Data", usersDesignatedOperationEngineer);
                                columnBuilder.AddComponentParameter(96, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadOperationEngineerUsersAsync));
                                columnBuilder.AddComponentParameter(97, "Disabled", !hasWritePermission);
                                columnBuilder.AddComponentParameter(98, "Value", designatedOperationEngineer);
                                columnBuilder.AddComponentParameter(99, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => designatedOperationEngineer = value));
                                columnBuilder.AddComponentParameter(100, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => designatedOperationEngineer));
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();
                        }));
                        stackBuilder.CloseComponent();

                        // Operation manager
                        stackBuilder.OpenComponent<RadzenRow>(102);
                        stackBuilder.AddComponentParameter(103, "AlignItems", Radzen.AlignItems.Center);
                        stackBuilder.AddComponentParameter(104, "ChildContent", (RenderFragment)(rowBuilder =>
                        {
                            rowBuilder.OpenComponent<RadzenColumn>(105);
                            rowBuilder.AddComponentParameter(106, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(107, "SizeMD", (int?)4);
                            rowBuilder.AddComponentParameter(108, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenLabel>(109);
                                columnBuilder.AddComponentParameter(110, "Text", "Operation Manager");
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();

                            rowBuilder.OpenComponent<RadzenColumn>(112);
                            rowBuilder.AddComponentParameter(113, "Size", (int?)12);
                            rowBuilder.AddComponentParameter(114, "SizeMD", (int?)8);
                            rowBuilder.AddComponentParameter(115, "ChildContent", (RenderFragment)(columnBuilder =>
                            {
                                columnBuilder.OpenComponent<RadzenDropDown<string>>(116);
                                columnBuilder.AddComponentParameter(117, "Change", EventCallback.Factory.Create<object>(this, UpdateDesignatedApproverConfigurationAsync));
                                columnBuilder.AddComponentParameter(118, "Name", "OperationManager");
                                columnBuilder.AddComponentParameter(119, "AllowVirtualization", true);
                                columnBuilder.AddComponentParameter(120, "AllowFiltering", true);
                                columnBuilder.AddComponentParameter(121, "AllowClear", false);
                                columnBuilder.AddComponentParameter(122, "Count", usersDesignatedOperationManagerCount);
                                columnBuilder.AddComponentParameter(123, "ValueProperty", "Email");
                                columnBuilder.AddComponentParameter(124, "TextProperty", "Name");
                                columnBuilder.AddComponentParameter(125, "Data", usersDesignatedOperationManager);
                                columnBuilder.AddComponentParameter(126, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadOperationManagerUsersAsync));
                                columnBuilder.AddComponentParameter(127, "Disabled", !hasWritePermission);
                                columnBuilder.AddComponentParameter(128, "Value", designatedOperationManager);
                                columnBuilder.AddComponentParameter(129, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => designatedOperationManager = value));
                                columnBuilder.AddComponentParameter(130, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => designatedOperationManager));
                                columnBuilder.CloseComponent();
                            }));
                            rowBuilder.CloseComponent();
                        }));
                        stackBuilder.CloseComponent();
                    }));
                    fieldsetBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            spinBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Runs once when the component starts; the order matters because the user lists are built from
    /// the designated emails read here.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        isLoading = true;

        // Asks for an "Approver" permission with both read and write; the answer only decides
        // whether the drop-downs are enabled.
        hasWritePermission = await UserService.CheckHasPermissionAsync(permission: new Permission
        {
            Name = "Approver",
            HasReadPermissoin = true,
            HasWritePermission = true
        });

        // The scope, and the services resolved from it, are disposed when this method ends.
        using var serviceScope = ServiceProvider.CreateScope();

        var designatedApproverConfigurationService = GetDesignatedApproverConfigurationService(serviceScope);
        // Only the first record is used; if none exists an empty one is inserted so that later
        // saves always have an Id to update.
        designatedApproverConfiguration = await designatedApproverConfigurationService.Get().FirstOrDefaultAsync();
        if (designatedApproverConfiguration is null)
        {
            designatedApproverConfiguration = await designatedApproverConfigurationService.InsertAsync(new DesignatedApproverConfiguration());
        }

        // The first stored email goes to the first slot; a missing entry becomes string.Empty.
        designatedOIM = designatedApproverConfiguration.OffshoreInstallationManagers.FirstOrDefault() ?? string.Empty;
        // The second slot is filled only when there are at least two entries. Example: ["a@x",
        // "b@x"] gives "a@x" and "b@x"; ["a@x"] leaves the second slot empty, because
        // LastOrDefault would otherwise repeat "a@x".
        if (designatedApproverConfiguration.OffshoreInstallationManagers.Count > 1)
        {
            designatedOIM2 = designatedApproverConfiguration.OffshoreInstallationManagers.LastOrDefault() ?? string.Empty;
        }
        designatedOperationEngineer = designatedApproverConfiguration.OperationEngineers.FirstOrDefault() ?? string.Empty;
        designatedOperationManager = designatedApproverConfiguration.OperationManagers.FirstOrDefault() ?? string.Empty;

        // The drop-downs may have loaded their users before the configuration was read: load them again with the designated people.
        await Task.WhenAll(LoadOIMUsersAsync(new LoadDataArgs()), LoadOIM2UsersAsync(new LoadDataArgs()), LoadOperationEngineerUsersAsync(new LoadDataArgs()), LoadOperationManagerUsersAsync(new LoadDataArgs()));

        await base.OnInitializedAsync();

        // Turning the spinner off last keeps it visible until the permission, the configuration
        // and all four lists are ready.
        isLoading = false;
    }

    /// <summary>
    /// Rebuilds every role collection from the bound fields, so the saved record always mirrors the
    /// four drop-downs.
    /// </summary>
    private async Task UpdateDesignatedApproverConfigurationAsync()
    {
        // Always stores two manager entries, even when one is string.Empty; start-up then reads
        // Count as 2 and restores the empty second slot as string.Empty.
        designatedApproverConfiguration.OffshoreInstallationManagers = new Collection<string>([designatedOIM, designatedOIM2]);
        designatedApproverConfiguration.OperationEngineers = new Collection<string>([designatedOperationEngineer]);
        designatedApproverConfiguration.OperationManagers = new Collection<string>([designatedOperationManager]);

        using var serviceScope = ServiceProvider.CreateScope();
        // The record returned by UpdateAsync replaces the local one, so the next save starts from
        // what the service sent back.
        designatedApproverConfiguration = await GetDesignatedApproverConfigurationService(serviceScope).UpdateAsync(model: designatedApproverConfiguration, id: designatedApproverConfiguration.Id);

        // Shows the shared "updated" notification after the save completes.
        AffraNotificationService.NotifyItemUpdated();
    }

    /// <summary>
    /// Builds the first manager drop-down's items from one page of users plus the designated
    /// person.
    /// </summary>
    private async Task LoadOIMUsersAsync(LoadDataArgs args)
    {
        // One page of users for the drop-down's current skip, top and filter.
        var (total, users) = await LoadUsersAsync(args);
        // Looks the designated user up by exact email, taking at most one row, only when no person
        // is cached yet and an email is set.
        if (designatedOIMPerson is null && !string.IsNullOrEmpty(designatedOIM))
        {
            var (_, result) = await GetPersonInChargesAsync(x => x.Email == designatedOIM, 0, 1);
            designatedOIMPerson = result.FirstOrDefault();
        }

        if (designatedOIMPerson is not null)
        {
            // Appended so the selected email has an item to show its name even when that user is
            // outside the current page or filter.
            users.Add(designatedOIMPerson);
        }

        // DistinctBy keeps the first item for each email, so when the designated user is already
        // on the page the appended copy is dropped. Example: page [A, B] plus designated B gives
        // [A, B].
        users = [.. users.DistinctBy(x => x.Email)];

        usersDesignatedOIM = users;
        // The count is the first value from LoadUsersAsync and does not include the appended
        // person.
        usersDesignatedOIMCount = total;
    }

    /// <summary>
    /// Same steps as LoadOIMUsersAsync but reads and writes the second manager's fields only.
    /// </summary>
    private async Task LoadOIM2UsersAsync(LoadDataArgs args)
    {
        var (total, users) = await LoadUsersAsync(args);
        if (designatedOIMPerson2 is null && !string.IsNullOrEmpty(designatedOIM2))
        {
            var (_, result) = await GetPersonInChargesAsync(x => x.Email == designatedOIM2, 0, 1);
            designatedOIMPerson2 = result.FirstOrDefault();
        }

        if (designatedOIMPerson2 is not null)
        {
            users.Add(designatedOIMPerson2);
        }

        users = [.. users.DistinctBy(x => x.Email)];

        usersDesignatedOIM2 = users;
        usersDesignatedOIM2Count = total;
    }

    /// <summary>
    /// Same steps as LoadOIMUsersAsync for the operation engineer's fields.
    /// </summary>
    private async Task LoadOperationEngineerUsersAsync(LoadDataArgs args)
    {
        var (total, users) = await LoadUsersAsync(args);
        if (designatedOperationEngineerPerson is null && !string.IsNullOrEmpty(designatedOperationEngineer))
        {
            var (_, result) = await GetPersonInChargesAsync(x => x.Email == designatedOperationEngineer, 0, 1);
            designatedOperationEngineerPerson = result.FirstOrDefault();
        }

        if (designatedOperationEngineerPerson is not null)
        {
            users.Add(designatedOperationEngineerPerson);
        }

        users = [.. users.DistinctBy(x => x.Email)];

        usersDesignatedOperationEngineer = users;
        usersDesignatedOperationEngineerCount = total;
    }

    /// <summary>
    /// Same steps as LoadOIMUsersAsync for the operation manager's fields.
    /// </summary>
    private async Task LoadOperationManagerUsersAsync(LoadDataArgs args)
    {
        var (total, users) = await LoadUsersAsync(args);
        if (designatedOperationManagerPerson is null && !string.IsNullOrEmpty(designatedOperationManager))
        {
            var (_, result) = await GetPersonInChargesAsync(x => x.Email == designatedOperationManager, 0, 1);
            designatedOperationManagerPerson = result.FirstOrDefault();
        }

        if (designatedOperationManagerPerson is not null)
        {
            users.Add(designatedOperationManagerPerson);
        }

        users = [.. users.DistinctBy(x => x.Email)];

        usersDesignatedOperationManager = users;
        usersDesignatedOperationManagerCount = total;
    }

    /// <summary>
    /// Turns the drop-down's paging and filter arguments into a user query and returns the count
    /// and the mapped page.
    /// </summary>
    private async Task<(int total, List<PersonInCharge>)> LoadUsersAsync(LoadDataArgs args)
    {
        // With no filter every user matches.
        System.Linq.Expressions.Expression<Func<User, bool>> predicate = x => true;
        if(!string.IsNullOrWhiteSpace(args.Filter))
        {
            // Upper-casing both sides makes the name match case-insensitive; blank or
            // whitespace-only filters keep the match-all predicate.
            predicate = x => x.Name.ToUpper().Contains(args.Filter.ToUpper());
        }

        // Missing paging values default to skip 0 and top 100, which is what the empty
        // LoadDataArgs passed at start-up produce.
        return await GetPersonInChargesAsync(predicate, args.Skip ?? 0, args.Top ?? 100);
    }

    /// <summary>
    /// Runs one paged, name-ordered user query in a fresh scope and maps each user to a
    /// PersonInCharge carrying email, name and department.
    /// </summary>
    private async Task<(int Total, List<PersonInCharge> List)> GetPersonInChargesAsync(System.Linq.Expressions.Expression<Func<User, bool>> predicate, int skip = 0, int top = 10)
    {
        try
        {
            using var serviceScope = ServiceProvider.CreateScope();
            // Ordering by name before Skip and Take keeps the pages stable, so the drop-down's
            // scroll positions map to the same users on repeated calls.
            var users = await GetGenericService(serviceScope).Get()
                                        .Where(predicate)
                                        .OrderBy(x => x.Name)
                                        .Skip(skip)
                                        .Take(top)
                                        .ToCollectionAsync(true);

            // Department is copied into DepartmentCode; only these three fields are filled.
            var result = users
                            .Select(x => new PersonInCharge
                            {
                                Email = x.Email,
                                Name = x.Name,
                                DepartmentCode = x.Department,
                            }).ToList();

            // The first value is the number of rows this query returned, the second is the mapped
            // list.
            return (users.Count, result);
        }
        catch (Exception ex)
        {
            // Any failure is shown to the user through the notification service instead of being
            // thrown to the caller.
            AffraNotificationService.NotifyException(ex);
        }

        // After a failure callers get zero and a new empty list, which they can still append the
        // designated person to.
        return (0, []);
    }

    /// <summary>
    /// Resolves the user service from the scope passed in, so its lifetime ends when that scope is
    /// disposed by the caller.
    /// </summary>
    private IGenericService<User> GetGenericService(IServiceScope serviceScope)
    {
        return serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();
    }

    /// <summary>
    /// Resolves the configuration service from the given scope; both the initial read and each save
    /// create a new scope for it.
    /// </summary>
    private IGenericService<DesignatedApproverConfiguration> GetDesignatedApproverConfigurationService(IServiceScope serviceScope)
    {
        return serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<DesignatedApproverConfiguration, IEPRFUnitOfWork>>();
    }
}
