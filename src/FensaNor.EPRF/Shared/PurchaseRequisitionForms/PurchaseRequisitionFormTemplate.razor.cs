using AntDesign;
using Affra.Core.Domain.Extensions;
using Affra.Core.Domain.Services;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Infrastructure = FensaNor.EPRF.Infrastructure;
using FensaNor.EPRF.Domain.Notifications;
using FensaNor.EPRF.Domain.NotificationAPI;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.Users;
using FensaNor.EPRF.Domain.WorkspaceAPI;
using FensaNor.EPRF.Shared.Notifications;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using OneOf;
using OpenAPI.UserService;
using Radzen;
using System.Collections.ObjectModel;
using System.Security.Claims;
using System.ComponentModel;
using System.Net.Http;
using FensaNor.EPRF.Domain.DataSources;
using Microsoft.Extensions.Options;
using FensaNor.EPRF.Configurations;
using FensaNor.EPRF.Domain.Workspaces;
using Microsoft.AspNetCore.Components.Authorization;
using Radzen.Blazor;
using UserODataService.Brinotro.Service.User.Domain.Users;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;
using Message = NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message;
using DialogService = Radzen.DialogService;
using DialogOptions = Radzen.DialogOptions;
using INotificationService = FensaNor.EPRF.Domain.Notifications.INotificationService;

namespace FensaNor.EPRF.Shared.PurchaseRequisitionForms;

/// <summary>
/// Represents the purchase requisition form template component.
/// </summary>
/// <remarks>
/// This partial class defines the behavior and logic behind the PurchaseRequisitionFormTemplate component.
/// It holds the necessary properties and methods to check and manage user details, file attachments, and
/// user approval or rejection of endorsement, evaluation, and operation stages.
/// </remarks>
public partial class PurchaseRequisitionFormTemplate : ComponentBase
{
	/// <summary>
	/// Gets or sets an indicator if the component is within a dialog.
	/// </summary>
	/// <remarks>
	/// Set to true if the component is within a dialog, or false if it is not. Default is true.
	/// </remarks>
	[Parameter] public bool IsDialog { get; set; } = true;

    /// <summary>
    /// Gets or sets the CSS class name for 'strExtension1Class'.
    /// The 'strExtension1Class' is used to apply a disable style on a div element.
    /// Default is set to "moh-disable-div".
    /// </summary>
    private string strExtension1Class { get; set; } = "moh-disable-div";

    /// <summary>
    /// Gets or sets the 'strExtension2Class' property.
    /// The 'strExtension2Class' is used to specify the CSS class for 'moh disable a div'.
    /// </summary>
    private string strExtension2Class { get; set; } = "moh-disable-div";

    /// <summary>
	/// Gets or sets the CSS class for the third extension.
	/// </summary>
	/// <value>
	/// The CSS class for the third extension.
	/// </value>
	private string strExtension3Class { get; set; } = "moh-disable-div";

    /// <summary>
	/// Gets or sets the CSS class for the fourth extension that will be applied to disable a div.
	/// </summary>
	private string strExtension4Class { get; set; } = "moh-disable-div";

    /// <summary>
	/// Gets or sets the 'strExtension5Class' which represents the CSS class name for disabling an extension 5 div.
	/// </summary>
	private string strExtension5Class { get; set; } = "moh-disable-div";

    /// <summary>
    /// Definition of status "Offshore Installation Manager".
    /// </summary>
    private const string OIM = "Offshore Installation Manager";

    /// <summary>
    /// Definition for "TECHNICAL ASSISTANT (PO)".
    /// </summary>
    private const string TechnicalAssistant = "TECHNICAL ASSISTANT (PO)";

    /// <summary>
    /// Definition of Offshore Operation Coordinator.
    /// </summary>
    private const string OffshoreOperationCoordinator = "OFFSHORE OPERATION COORDINATOR";


    /// <summary>
	/// Represents a collection of user designations.
	/// </summary>
	private ICollection<string>? userDesignation;

    /// <summary>
    /// Name of the workspace folder that holds the purchase requisition form attachments.
    /// </summary>
    private readonly string folder = "PurchaseRequisitionFormAttachment";

    /// <summary>
	/// Gets or sets the list of personnel involved in operation.
	/// </summary>
	private ICollection<PersonInCharge>? operationManagerUsername;

    /// <summary>
    /// Collection of personnel in charge.
    /// </summary>
    private ICollection<PersonInCharge>? usersOIM;

    /// <summary>
    /// Gets or sets the users that are Operation Engineers.
    /// </summary>
    private ICollection<PersonInCharge>? usersOperationEngineer;

    /// <summary>
    /// List of users who are focal persons in charges.
    /// </summary>
    private ICollection<PersonInCharge>? usersFocalPerson;

    /// <summary>
    /// Gets or sets the count of users.
    /// </summary>
    private int usersCount;

    /// <summary>
    /// Gets or sets the count of OIM api users.
    /// </summary>
    private int usersOIMCount;

    /// <summary>
	/// Gets or sets the default value of the OIM (Offshore Installation Manager) for the current object.
	/// </summary>
	/// <remarks>
	/// The default value is represented by a variable called OIMDefaultValue.
	/// </remarks>
	private PersonInCharge? OIMDefaultValue;

    /// <summary>
	/// Gets or sets the indication of whether all input fields in the PurchaseRequisitionFormTemplate should be disabled.
	/// </summary>
	private bool disableAllInput = true;

    /// <summary>
	/// Component for creating and managing RadzenTemplateForm.
	/// </summary>
	private RadzenTemplateForm<PurchaseRequisitionForm>? radzenTemplateForm;

    /// <summary>
    /// Represents the EditContext for the purchase requisition form.
    /// </summary>
    private EditContext? editContext;

    /// <summary>
	/// Determines whether to disable the "Add Item" button.
	/// </summary>
	/// <value>
	/// If set to <c>true</c>, the "Add Item" button will be disabled and unable to be clicked.
	/// </value>
	private bool disableAddItemButton;

    /// <summary>
    /// Represents whether the purchase requisition form has been closed.
    /// </summary>
    private bool isClosed;

    /// <summary>
    /// Gets or sets the configuration details for a designated approver.
    /// </summary>
    private DesignatedApproverConfiguration? designatedApproverConfiguration;

    /// <summary>
    /// Indicates whether the items of the form were already marked as received.
    /// </summary>
    private bool isItemsReceived;

    /// <summary>
    /// Number of description columns per screen size.
    /// </summary>
    private Dictionary<string, int> responsiveColumn = new()
    {
        { "xxl", 2 },
        { "xl", 2 },
        { "lg", 2 },
        { "md", 1 },
        { "sm", 1 },
        { "xs", 1 }
    };

    /// <summary>
    /// Gets or sets the Purchase Requisition Form item.
    /// </summary>
    /// <value>
    /// A <see cref="PurchaseRequisitionForm"/> object representing the purchase requisition form.
    /// </value>
    [Parameter] public PurchaseRequisitionForm? Item { get; set; }

    /// <summary>
    /// Gets or sets the dialog service used to manage dialogs within the purchase requisition form.
    /// </summary>
    [Inject] private DialogService? DialogService { get; set; }

    /// <summary>
    /// Gets or sets the service provider used to resolve dependencies.
    /// </summary>
    /// <remarks>
    /// This property is an instance of <see cref="IServiceProvider"/> that provides functionality to resolve dependencies within the application.
    /// It is injected into the component to facilitate dependency injection.
    /// </remarks>
    [Inject] private IServiceProvider? ServiceProvider { get; set; }

    /// <summary>
    /// Gets the user service that provides user information.
    /// </summary>
    [Inject] private IUserService? UserService { get; set; }

    /// <summary>
    /// Gets or sets the notification service.
    /// </summary>
    [Inject] private INotificationService? NotificationService { get; set; }

    /// <summary>
    /// Gets or sets the User Service Client.
    /// </summary>
    [Inject] private IUserServiceClient? UserServiceClient { get; set; }

    /// <summary>
    /// Gets or sets the GlobalDataSource instance.
    /// </summary>
    /// <value>
    /// The GlobalDataSource instance.
    /// </value>
    [Inject] private IGlobalDataSource? GlobalDataSource { get; set; }

    /// <summary>
    /// Gets or sets the confirmation service.
    /// </summary>
    [Inject] private ConfirmService? ConfirmService { get; set; }

    /// <summary>
    /// Gets or sets the notification service used for displaying notifications.
    /// </summary>
    /// <remarks>
    /// It is an instance of the <see cref="AffraNotificationService"/> class.
    /// This property is injected into the component using dependency injection.
    /// </remarks>
    [Inject] private AffraNotificationService? AffraNotificationService { get; set; }

    /// <summary>
    /// Gets or sets the workspace service instance used for managing user workspaces.
    /// </summary>
    [Inject] private IWorkspaceService? WorkspaceService { get; set; }

    /// <summary>
	/// Gets or sets the JavaScript runtime for the current component.
	/// </summary>
	/// <value>
	/// The JavaScript runtime for the current component.
	/// </value>
	[Inject] private IJSRuntime? JSRuntime { get; set; }

    /// <summary>
    /// Gets or sets the injected IOptions object that contains the email configurations.
    /// </summary>
    /// <remarks>
    /// This property is marked with the [Inject] attribute, which allows the container to
    /// automatically resolve and inject the IOptions object at runtime.
    /// </remarks>
    [Inject] private IOptions<EmailConfigurations>? EmailConfigurations { get; set; }

    /// <summary>
            /// Gets or sets the navigation manager instance for handling navigation operations in the component.
            /// </summary>
            /// <value>The navigation manager instance.</value>
            /// <remarks>
            /// This property is populated using dependency injection. It provides methods and properties
            /// for navigating between pages and handling navigation-related events in the component.
            /// </remarks>
            [Inject] private NavigationManager? NavigationManager { get; set; }

    /// <summary>
	/// Represents the list of OIM (Offshore Installation Manager) approvers.
	/// </summary>
	private readonly List<PersonInCharge> oimApprovers = [];

    /// <summary>
    /// Represents a list of Operation Engineer Approvers.
    /// </summary>
    private readonly List<PersonInCharge> operationEngineerApprovers = [];

    /// <summary>
    /// Represents a list of operation manager approvers.
    /// </summary>
    private readonly List<PersonInCharge> operationManagerApprovers = [];

    /// <summary>
	/// Executed when the component is initialized.
	/// </summary>
	protected override async Task OnInitializedAsync()
    {
        if (Item!.CurrentStep == PurchaseRequisitionFormStep.OperationEngineerEvaluationForApproval)
        {
            Item!.CurrentStep = PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval;
        }

        editContext = new EditContext(Item!);

        disableAllInput = true;
        disableAddItemButton = true;

        using var scope = ServiceProvider!.CreateScope();

        designatedApproverConfiguration = await GetDesignatedApproverConfigurationService(scope).Get()
            .FirstOrDefaultAsync();

        if (designatedApproverConfiguration is not null)
        {
            var personInCharges = GetGenericService(scope).Get().Where(x => x.Email == designatedApproverConfiguration.OffshoreInstallationManagers.FirstOrDefault()
                                                     || x.Email == designatedApproverConfiguration.OffshoreInstallationManagers.LastOrDefault()
                                                       || x.Email == designatedApproverConfiguration.OperationEngineers.FirstOrDefault()
                                                         || x.Email == designatedApproverConfiguration.OperationManagers.FirstOrDefault());

            var taskDelegationOIM = Task.FromResult((ICollection<PersonInCharge>)Array.Empty<PersonInCharge>());

            if (!string.IsNullOrEmpty(designatedApproverConfiguration.OffshoreInstallationManagers.FirstOrDefault()))
            {
                taskDelegationOIM = GetDelegationPersonInChargeAsync(designatedApproverConfiguration
                .OffshoreInstallationManagers.FirstOrDefault()!);
            }
            var taskDelegationOIM2 = Task.FromResult((ICollection<PersonInCharge>)Array.Empty<PersonInCharge>());

            if (designatedApproverConfiguration.OffshoreInstallationManagers.Count > 1 &&
                 !string.IsNullOrEmpty(designatedApproverConfiguration.OffshoreInstallationManagers.LastOrDefault()))
            {
                taskDelegationOIM2 = GetDelegationPersonInChargeAsync(designatedApproverConfiguration
                .OffshoreInstallationManagers.LastOrDefault()!);
            }
            var taskDelegationOperationEngineer = Task.FromResult((ICollection<PersonInCharge>)Array.Empty<PersonInCharge>());

            if (!string.IsNullOrEmpty(designatedApproverConfiguration.OperationEngineers.FirstOrDefault()))
            {
                taskDelegationOperationEngineer = GetDelegationPersonInChargeAsync(designatedApproverConfiguration
                .OperationEngineers.FirstOrDefault()!);
            }

            var taskDelegationOperationManager = Task.FromResult((ICollection<PersonInCharge>)Array.Empty<PersonInCharge>());

            if (!string.IsNullOrEmpty(designatedApproverConfiguration.OperationManagers.FirstOrDefault()))
            {
                taskDelegationOperationManager = GetDelegationPersonInChargeAsync(designatedApproverConfiguration.OperationManagers.FirstOrDefault()!);
            }

            var users = (await personInCharges.ToCollectionAsync())
                .DistinctBy(x => x.Email)
                .ToDictionary(x => x.Email, x => x);

            oimApprovers.AddRange(await taskDelegationOIM);
            oimApprovers.AddRange(await taskDelegationOIM2);
            operationEngineerApprovers.AddRange(await taskDelegationOperationEngineer);
            operationManagerApprovers.AddRange(await taskDelegationOperationManager);


            if (users.TryGetValue(designatedApproverConfiguration.OffshoreInstallationManagers.FirstOrDefault() ?? string.Empty, out var offshoreInstallationManager1))
            {
                oimApprovers.Add(new PersonInCharge
                {
                    Email = offshoreInstallationManager1.Email,
                    Name = offshoreInstallationManager1.Name,
                    DepartmentCode = offshoreInstallationManager1.Department
                });
            }

            if (designatedApproverConfiguration.OffshoreInstallationManagers.Count > 1)
            {
                if (users.TryGetValue(designatedApproverConfiguration.OffshoreInstallationManagers.LastOrDefault() ?? string.Empty, out var offshoreInstallationManager2))
                {
                    oimApprovers.Add(new PersonInCharge
                    {
                        Email = offshoreInstallationManager2.Email,
                        Name = offshoreInstallationManager2.Name,
                        DepartmentCode = offshoreInstallationManager2.Department
                    });
                }
            }

            if (users.TryGetValue(designatedApproverConfiguration.OperationEngineers.FirstOrDefault() ?? string.Empty, out var operationEngineer))
            {
                operationEngineerApprovers.Add(new PersonInCharge
                {
                    Email = operationEngineer.Email,
                    Name = operationEngineer.Name,
                    DepartmentCode = operationEngineer.Department
                });
            }

            if (users.TryGetValue(designatedApproverConfiguration.OperationManagers.FirstOrDefault() ?? string.Empty, out var operationManager))
            {
                operationManagerApprovers.Add(new PersonInCharge
                {
                    Email = operationManager.Email,
                    Name = operationManager.Name,
                    DepartmentCode = operationManager.Department
                });
            }
        }

        switch (Item.CurrentStep)
        {
            case PurchaseRequisitionFormStep.InitialCreation:
                {
                    disableAllInput = false;
                    disableAddItemButton = false;
                    break;
                }
            case PurchaseRequisitionFormStep.EndorsementSubmitForApproval:
                {
                    disableAllInput = false;
                    disableAddItemButton = false;
                    break;
                }
            case PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval:
                {
                    disableAddItemButton = operationEngineerApprovers.All(x => !GlobalDataSource!.User.Email.Equals(x.Email, StringComparison.OrdinalIgnoreCase));
                    break;
                }
            case PurchaseRequisitionFormStep.OperationManagerForApproval:
                {
                    disableAllInput = operationEngineerApprovers.All(x => !GlobalDataSource!.User.Email.Equals(x.Email, StringComparison.OrdinalIgnoreCase));
                    break;
                }
            case PurchaseRequisitionFormStep.FocalPersonAssigned:
                {
                    disableAddItemButton = !Item.PurchaseRequisitionFormDetail.Items.Where(x => x.PersonInCharge.Email == GlobalDataSource!.User.Email).Any();
                    break;
                }
            case PurchaseRequisitionFormStep.Completed:
                {
                    break;
                }
        }

        isItemsReceived = Item.ItemsReceived;

        await LoadUserDataAsync();
    }


    /// <summary>
    /// Checks if the current user is an approver for the Offshore Installation Manager (OIM).
    /// </summary>
    /// <returns>
    /// Returns true if the current user is an approver for the OIM, otherwise false.
    /// </returns>
    private bool CheckIsOIMApprover()
    {
        return oimApprovers.Any(x => x.Email.Equals(GlobalDataSource!.User.Email, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Checks if the current user is an approver for operation engineers.
    /// </summary>
    /// <returns>
    /// Returns true if the current user is an operation engineer approver; otherwise, false.
    /// </returns>
    private bool CheckIsOperationEngineerApprover()
    {
        return operationEngineerApprovers.Any(x => x.Email.Equals(GlobalDataSource!.User.Email, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Checks if the current user is an operation manager approver.
    /// </summary>
    /// <returns>True if the current user is an operation manager approver, otherwise false.</returns>
    private bool CheckIsOperationManagerApprover()
    {
        return operationManagerApprovers.Any(x => x.Email.Equals(GlobalDataSource!.User.Email, StringComparison.OrdinalIgnoreCase));
    }


    /// <summary>
    /// Downloads the file for the given attachment.
    /// </summary>
    /// <param name="attachment">The attachment to download.</param>
    private async Task DownloadAsync(Attachment attachment)
    {
        try
        {
            var file = await WorkspaceService!.DownloadAsync(attachment.FileId);

            if (file is not null)
            {
                using var streamRef = new DotNetStreamReference(stream: file.Stream);

                await JSRuntime!.InvokeVoidAsync("downloadFileFromStream", attachment.FileName, streamRef);
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService?.NotifyException(ex);
        }
    }

    /// <summary>
    /// Uploads files from an <see cref="InputFileChangeEventArgs"/> instance and adds them to the purchase requisition form.
    /// </summary>
    /// <param name="e">The <see cref="InputFileChangeEventArgs"/> containing the files to be uploaded.</param>
    /// <returns>A <see cref="Task"/> representing the asynchronous operation.</returns>
    private async Task UploadAsync(InputFileChangeEventArgs e)
    {
        try
        {
            foreach (var file in e.GetMultipleFiles(30))
            {
                await using var stream = file.OpenReadStream(maxAllowedSize: 512_000_000);
                var result = await WorkspaceService!.UploadAsync(folder, new FileParameter(stream, file.Name));

                if (result is not null)
                {
                    Item!.PurchaseRequisitionFormDetail.Attachments.Add(new Attachment
                    {
                        FileId = result.Id.Value,
                        FileName = result.FileName
                    });
                }
            }

            AffraNotificationService?.NotifySuccess("File uploaded!");
        }
        catch (Exception ex)
        {
            AffraNotificationService?.NotifyException(ex);
        }
    }


    /// <summary>
    /// Loads the data of the user asynchronously.
    /// </summary>
    /// <returns>A task representing the asynchronous operation.</returns>
    private async Task LoadUserDataAsync()
    {
        using var scope = ServiceProvider!.CreateScope();

        var user = await GetGenericService(scope).Get().OrderByDescending(x => x.Role).ToCollectionAsync();

        userDesignation = user.Select(x => x.Role).ToList()!;

        StateHasChanged();
    }


    /// <summary>
    /// Event handler for when the remove attachment button is clicked.
    /// </summary>
    /// <param name="e">The event arguments.</param>
    /// <param name="item">The attachment item.</param>
    /// <returns>Task representing the asynchronous operation.</returns>
    private async Task OnRemoveAttachmentButtonClickAsync(CloseEventArgs<MouseEventArgs> e, Attachment item)
    {
        string confirmationContent;
        string confirmationTitle;

        confirmationContent = "Are you sure want to remove this attachment?";
        confirmationTitle = "Purchase Requisition Form - Remove Attachment";

        var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

        if (confirmationResult == ConfirmResult.Yes)
        {
            Item!.PurchaseRequisitionFormDetail.Attachments.Remove(item);
        }
        else
        {
            e.Cancel = true;
        }

        StateHasChanged();
    }


    /// <summary>
    /// Event handler for when the update button is clicked.
    /// </summary>
    private async Task OnUpdateButtonClickAsync()
    {
        try
        {
            using var scope = ServiceProvider!.CreateScope();

            var service = GetGenericEPRFService(scope);

            Item!.LastActionBy = GlobalDataSource!.User.Email;
            Item.UpdatedAtUI = DateTime.Now;

            await service.UpdateAsync(Item, Item.Id);

            if (Item.ItemsReceived && isItemsReceived == false)
            {
                var targets = new List<PersonInCharge>();
                targets.AddRange(Item.PurchaseRequisitionFormDetail.Items.Select(x => x.PersonInCharge));
                targets.Add(new PersonInCharge { Email = Item.OriginatorEmail, Name = Item.CreatedBy });
                var technicalAssistantUser = await GetGenericService(scope).Get().Where(x => x.Position.Trim().ToUpper().Contains(TechnicalAssistant)).OrderByDescending(x => x.Name).ToCollectionAsync();
                targets.AddRange(technicalAssistantUser.Select(x => new PersonInCharge { Email = x.Email, Name = x.Name, DepartmentCode = x.Department }));
                SendItemReceivedNotificationAsync(targets);
                isItemsReceived = true;
            }

            AffraNotificationService!.NotifyItemUpdated();
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
        finally
        {
            if (IsDialog)
            {
                DialogService!.Close();
            }
            else
            {
                isClosed = true;
                NavigationManager!.NavigateTo("/purchaserequisitionform");
            }
        }
    }


    /// <summary>
    /// Event handler for when the submit button is clicked.
    /// </summary>
    private async Task OnSubmitButtonClickAsync()
    {
        string confirmationContent;
        string confirmationTitle;

        confirmationContent = "Are you sure?";
        confirmationTitle = "Proceed to submit";

        var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

        if (confirmationResult == ConfirmResult.No)
        {
            return;
        }

        switch (Item!.CurrentStep)
        {
            case PurchaseRequisitionFormStep.InitialCreation:
                {
                    if (await OnCreateButtonClickAsync())
                    {
                        await OnEndorsementSubmitButtonClickAsync();
                    }

                    break;
                }
            case PurchaseRequisitionFormStep.EndorsementSubmitForApproval:
                {
                    await OnEndorsementSubmitButtonClickAsync();
                    break;
                }
            case PurchaseRequisitionFormStep.FocalPersonAssigned:
                {
                    await OnUpdateButtonClickAsync();
                    break;
                }
        }
    }


    /// <summary>
    /// Method called when the create button is clicked.
    /// </summary>
    /// <returns>True if the operation is successful; otherwise, false if there is a failure.</returns>
    private async Task<bool> OnCreateButtonClickAsync()
    {
        try
        {
            if (Item!.AuthorPosition == string.Empty)
            {
                AffraNotificationService!.NotifyWarning("Author Position is required.");
                return false;
            }

            if (Item.PurchaseRequisitionFormDetail.Items.Count <= 0)
            {
                AffraNotificationService!.NotifyWarning("At least one item required.");
                return false;
            }

            if (Item.Justification == string.Empty)
            {
                AffraNotificationService!.NotifyWarning("Justification is required.");
                return false;
            }

            Item.CurrentStep = PurchaseRequisitionFormStep.EndorsementSubmitForApproval;

            var isDraft = Item.Status == Status.Draft;

            Item.Status = Status.New;
            Item.LastActionBy = GlobalDataSource!.User.Email;
            Item.UpdatedAtUI = DateTime.Now;

            Item.RecordNumber = $"PRF-{Item.Field}";

            using var scope = ServiceProvider!.CreateScope();

            var service = GetGenericEPRFService(scope);

            if (isDraft)
            {
                await service.UpdateAsync(Item, Item.Id);
                AffraNotificationService!.NotifyItemUpdated();
            }
            else
            {
                await service.InsertAsync(Item);
                AffraNotificationService!.NotifyItemCreated();
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Retrieves the full name of a person from their email.
    /// </summary>
    /// <param name="emails">Emails</param>
    /// <returns>The full name of the person.</returns>
    private async Task<ICollection<PersonInCharge>> GetFullNameAsync(ICollection<string> emails)
    {
        try
        {
            var persons = await UserServiceClient!.Person_GetPersonListAsync(identities: string.Join("|", emails));

            return persons.Select(x => new PersonInCharge
            {
                Name = x.FullName,
                DepartmentCode = x.Department,
                Email = x.Email
            }).ToList();
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }

        return Array.Empty<PersonInCharge>();
    }

    /// <summary>
    /// Get Delegation PersonInCharge selected from the UserService.
    /// </summary>
    /// <param name="emails">Email address</param>
    /// <returns>PersonInCharge</returns>
    private async Task<ICollection<PersonInCharge>> GetDelegationPersonInChargeAsync(params string[] emails)
    {
        var personInCharges = Array.Empty<PersonInCharge>() as ICollection<PersonInCharge>;

        try
        {
            var personInChargesDelegation = await GetDelegationsAsync(emails);
            personInCharges = await GetFullNameAsync(personInChargesDelegation);
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }

        return personInCharges!;
    }

    /// <summary>
    /// Retrieves the delegations associated with an email address.
    /// </summary>
    /// <param name="emails">Emails Address</param>
    /// <returns>The delegated email addresses</returns>
    private async Task<ICollection<string>> GetDelegationsAsync(params string[] emails)
    {
        try
        {
            var results = new List<string>();

            foreach (var email in emails)
            {
                var person = await UserServiceClient!.Person_GetPersonAsync(email);

                var delegations = await UserServiceClient!.Delegation_GetDelegationsAsync(email, person.Department);

                foreach (var delegation in delegations)
                {
                    results.Add(delegation);
                }

                return results.Distinct().ToList();
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }

        return Array.Empty<string>();
    }

    /// <summary>
    /// Handles the event when the "Save As Draft" button is clicked.
    /// </summary>
    private Task SaveAsDraftAsync()
    {
        Item!.Status = Status.Draft;
        Item.LastActionBy = GlobalDataSource!.User.Email;
        Item.UpdatedAtUI = DateTime.Now;

        return SubmitAsync(Item);
    }

    /// <summary>
    /// Callback function that is called when the close dialog button is clicked.
    /// </summary>
    private async Task OnCloseDialogClickedAsync()
    {
        try
        {
            string confirmationContent;
            string confirmationTitle;

            confirmationContent = "Are you sure you want to leave this page?";
            confirmationTitle = "Confirm Navigation";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                isClosed = true;

                if (IsDialog)
                {
                    DialogService!.Close(false);
                }
                else
                {
                    NavigationManager!.NavigateTo("/purchaserequisitionform");
                }
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
    /// Submit For Endorsement
    /// </summary>
    private async Task OnEndorsementSubmitButtonClickAsync()
    {
        try
        {
            Item!.ApprovalStatus = ApprovalStatus.PendingForOIMApproval;
            Item.Status = Status.Pending;
            Item.CurrentStep = PurchaseRequisitionFormStep.EndorsementPendingForApproval;
            Item.LastActionBy = GlobalDataSource!.User.Email;
            Item.UpdatedAtUI = DateTime.Now;

            await SubmitAsync(Item);

            using var scope = ServiceProvider!.CreateScope();
            var messageService = GetGenericNotificationService(scope);

            await messageService.InsertAsync(new Message
            {
                Subject = Item.RecordNumber,
                MessageDetail = new MessageDetail
                {
                    Link = $"?search={Item.RecordNumber}"
                },
                Content = "You have a new purchase requisition form to approve!",
                Users = new Collection<string>(oimApprovers.Select(x => x.Email).ToList()),
            });

            await Task.WhenAll(oimApprovers.DistinctBy(x => x.Email).Select(x => new SendEmailRequest
            {
                Sender = "test@gmail.com",
                Receipient = x.Email,
                Subject = $"Purchase Requisition Form {Item.RecordNumber} OIM Approval",
                RequestParameterDictionary = new Dictionary<string, string>
                {
                    ["UserName"] = x.Name,
                    ["Title"] = "Purchase Requisition Form OIM Approval",
                    ["Message"] = $"Kindly be informed that there is a purchase requisition form with the reference number {Item.RecordNumber} that requires offshore installation manager's approval. <br/> Kindly review and approve it.",
                    ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                }
            })
            .ToList()
            .Select(item =>
            {
                return NotificationService!.SendEmailAsync(item);
            }));
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
    /// Submits a Purchase Requisition Form for operation engineer approval.
    /// </summary>
    private async Task SubmitForOperationEngineerApprovalAsync()
    {
        try
        {
            using var scope = ServiceProvider!.CreateScope();
            var messageService = GetGenericNotificationService(scope);

            await messageService.InsertAsync(new Message
            {
                Subject = Item!.RecordNumber,
                MessageDetail = new MessageDetail
                {
                    Link = $"?search={Item.RecordNumber}"
                },
                Content = "You have a new purchase requisition form to approve!",
                Users = new Collection<string>(operationEngineerApprovers.Select(x => x.Email).ToList())
            });

            await Task.WhenAll(operationEngineerApprovers.Select(x => new SendEmailRequest
            {
                Sender = "test@gmail.com",
                Receipient = x.Email,
                Subject = $"Purchase Requisition Form {Item.RecordNumber} Operation Engineer Approval",
                RequestParameterDictionary = new Dictionary<string, string>
                {
                    ["UserName"] = x.Name,
                    ["Title"] = "Purchase Requisition Form Operation Engineer Approval",
                    ["Message"] = $"Kindly be informed that there is a purchase requisition form with the reference number {Item.RecordNumber} that requires operation engineer's approval. <br/> Kindly review and approve it.",
                    ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                }
            })
            .ToList()
            .Select(item =>
            {
                return NotificationService!.SendEmailAsync(item);
            }));
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
    /// Submits an approval request to the operation manager.
    /// </summary>
    private async Task SubmitApprovalForOperationManagerAsync()
    {
        try
        {
            using var scope = ServiceProvider!.CreateScope();
            var messageService = GetGenericNotificationService(scope);

            await messageService.InsertAsync(new Message
            {
                Subject = Item!.RecordNumber,
                Content = "You have a new purchase requisition form to approve!",
                MessageDetail = new MessageDetail
                {
                    Link = $"?search={Item.RecordNumber}"
                },
                Users = new Collection<string>(operationManagerApprovers.Select(x => x.Email).ToList())
            });

            await Task.WhenAll(operationManagerApprovers.Select(x => new SendEmailRequest
            {
                Sender = "test@gmail.com",
                Receipient = x.Email,
                Subject = $"Purchase Requisition Form {Item.RecordNumber} Operation Manager Approval",
                RequestParameterDictionary = new Dictionary<string, string>
                {
                    ["UserName"] = x.Name,
                    ["Title"] = "Purchase Requisition Form Operation Manager Approval",
                    ["Message"] = $"Kindly be informed that there is a purchase requisition form with the reference number {Item.RecordNumber} that requires operation manager's approval. <br/> Kindly review and approve it.",
                    ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                }
            })
            .ToList()
            .Select(item =>
            {
                return NotificationService!.SendEmailAsync(item);
            }));
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
	/// Submits the purchase requisition form asynchronously.
	/// </summary>
	/// <param name="args">The purchase requisition form to be submitted.</param>
	/// <param name="closeDialog">The option to close the dialog service or not.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	protected async Task SubmitAsync(PurchaseRequisitionForm args, bool closeDialog = true)
    {
        if (closeDialog)
        {
            if (IsDialog)
            {
                DialogService!.Close(true);
            }
            else
            {
                using var scope = ServiceProvider!.CreateScope();
                await (args.Id > 0 ? GetGenericEPRFService(scope).UpdateAsync(args, args.Id) : GetGenericEPRFService(scope).InsertAsync(args));
                isClosed = true;
                NavigationManager!.NavigateTo("/purchaserequisitionform");
            }
        }
    }

    /// <summary>
    /// Gets the user generic service based on the provided scope.
    /// </summary>
    /// <param name="serviceScope">The service scope for accessing the user service.</param>
    /// <returns>The user generic service.</returns>
    private IGenericService<User> GetGenericService(IServiceScope serviceScope) => serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();

    /// <summary>
    /// Shows the cancel confirmation dialog for the purchase requisition form.
    /// </summary>
    private async Task ShowCancelConfirmationDialogAsync()
    {
        try
        {
            var confirmationText = $"Are you sure want to cancel record no #{Item!.RecordNumber} ?";
            var cancelConfirmationText = "Purchase Requisition Form - Cancel Form";

            var result = await DialogService!.OpenAsync<CancellationConfirmationDialog>(cancelConfirmationText, new Dictionary<string, object?>
            {
                ["Form"] = Item!,
                ["ConfirmationText"] = confirmationText,
            }, new DialogOptions
            {
                Style = "min-height:auto;max-width:100%; width:auto; min-width:30vw;",
                Resizable = true,
                Draggable = true,
            });

            if (result == true)
            {
                Item!.CurrentStep = PurchaseRequisitionFormStep.Completed;
                Item.Status = Status.Canceled;
                Item.ApprovalStatus = ApprovalStatus.Canceled;
                Item.PurchaseRequisitionFormDetail.FormCancellationDetail.CancelDateUI = DateTime.Now;
                Item.LastActionBy = GlobalDataSource!.User.Email;
                Item.UpdatedAtUI = DateTime.Now;

                await SubmitAsync(Item);
                AffraNotificationService!.NotifyItemCanceled();
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }


    /// <summary>
    /// Shows a confirmation dialog indicating that items have been received for a specific record.
    /// </summary>
    private async Task ShowItemReceivedConfirmationDialogAsync()
    {
        try
        {
            if (Item!.TargetDeliveryDateTimeUI == null)
            {
                AffraNotificationService!.NotifyWarning("Please specify Target Delivery Date Time.");

                return;
            }

            var confirmationContent = $"Are you sure the items are received for record no #{Item!.RecordNumber} ?";
            var confirmationTitle = "Purchase Requisition Form - Item Received";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                Item.Status = Status.Closed;
                Item.CurrentStep = PurchaseRequisitionFormStep.Completed;
                Item.PurchaseRequisitionFormDetail.FocalPersonWorkProcess.Signature = Item.PurchaseRequisitionFormDetail.FocalPersonWorkProcess.PersonInCharge.Name;
                Item.PurchaseRequisitionFormDetail.FocalPersonWorkProcess.DateUI = DateTime.Now;

                await SubmitAsync(Item);
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
    /// Displays a confirmation dialog to approve the endorsement of a record.
    /// </summary>
    private async Task ShowEndorsementConfirmationDialogAsync()
    {
        try
        {
            string confirmationContent;
            string confirmationTitle;

            confirmationContent = $"Are you sure want to approve record no #{Item!.RecordNumber} ?";
            confirmationTitle = "Purchase Requisition Form - Endorsement";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                Item!.ApprovalStatus = ApprovalStatus.OIMApproved;
                Item.Status = Status.Pending;
                Item.CurrentStep = PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval;
                Item.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge = new PersonInCharge
                {
                    Email = GlobalDataSource!.User.Email,
                    Name = GlobalDataSource.User.Name,
                    DepartmentCode = GlobalDataSource.User.Department
                };
                Item.PurchaseRequisitionFormDetail.Endorsement.Signature = Item.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge.Name;
                Item.PurchaseRequisitionFormDetail.Endorsement.DateUI = DateTime.Now;
                Item.LastActionBy = GlobalDataSource.User.Email;
                Item.UpdatedAtUI = DateTime.Now;

                await SubmitAsync(Item);

                using var scope = ServiceProvider!.CreateScope();
                var messageService = GetGenericNotificationService(scope);

                await messageService.InsertAsync(new Message
                {
                    Subject = Item.RecordNumber,
                    Content = "Your purchase requisition form has been approved by OIM!",
                    Users = new Collection<string> { Item.OriginatorEmail },
                    MessageDetail = new MessageDetail
                    {
                        Link = $"?search={Item.RecordNumber}"
                    }
                });

                var emailRequest = new SendEmailRequest
                {
                    Sender = "test@gmail.com",
                    Receipient = Item.OriginatorEmail,
                    Subject = $"Purchase Requisition Form {Item.RecordNumber} Approved by OIM",
                    RequestParameterDictionary = new Dictionary<string, string>
                    {
                        ["UserName"] = Item.CreatedBy,
                        ["Title"] = "Purchase Requisition Form Approved by OIM",
                        ["Message"] = $"Please be informed that your purchase requisition form {Item.RecordNumber} which have already been approved by OIM. <br/> Please have a look on it.",
                        ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                    }
                };

                await NotificationService!.SendEmailAsync(emailRequest);

                await SubmitForOperationEngineerApprovalAsync();
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
	/// Shows a dialog box for rejecting an endorsement.
	/// </summary>
	private async Task ShowEndorsementRejectDialogAsync()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(Item!.PurchaseRequisitionFormDetail.Endorsement.OIMComment))
            {
                AffraNotificationService!.NotifyWarning("Comment is required.");
                return;
            }

            string confirmationContent;
            string confirmationTitle;

            confirmationContent = $"Are you sure want to reject record no #{Item.RecordNumber} ?";
            confirmationTitle = "Purchase Requisition Form - Endorsement";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                Item.CurrentStep = PurchaseRequisitionFormStep.EndorsementSubmitForApproval;
                Item.ApprovalStatus = ApprovalStatus.OIMRejected;
                Item.Status = Status.Rejected;
                Item.PurchaseRequisitionFormDetail.Endorsement.DateUI = DateTime.Now;
                Item.PurchaseRequisitionFormDetail.Endorsement.PersonInCharge.Name = string.Empty;
                Item.PurchaseRequisitionFormDetail.Endorsement.Signature = string.Empty;
                Item.LastActionBy = GlobalDataSource!.User.Email;
                Item.UpdatedAtUI = DateTime.Now;

                await SubmitAsync(Item);

                using var scope = ServiceProvider!.CreateScope();
                var messageService = GetGenericNotificationService(scope);

                await messageService.InsertAsync(new Message
                {
                    Subject = Item.RecordNumber,
                    Content = "Your purchase requisition form has been rejected by OIM!",
                    Users = new Collection<string> { Item.OriginatorEmail },
                    MessageDetail = new MessageDetail
                    {
                        Link = $"?search={Item.RecordNumber}"
                    }
                });

                var emailRequest = new SendEmailRequest
                {
                    Sender = "test@gmail.com",
                    Receipient = Item.OriginatorEmail,
                    Subject = $"Purchase Requisition Form {Item.RecordNumber} Rejected by OIM",
                    RequestParameterDictionary = new Dictionary<string, string>
                    {
                        ["UserName"] = Item.CreatedBy,
                        ["Title"] = "Purchase Requisition Form Rejected",
                        ["Message"] = $"Please be informed that your purchase requisition form {Item.RecordNumber} which have already been rejected by OIM. <br/> Please have a look on it.",
                        ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                    }
                };

                await NotificationService!.SendEmailAsync(emailRequest);
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
	/// Shows a confirmation dialog for evaluating a purchase requisition form approval.
	/// </summary>
	/// <returns>A task representing the asynchronous operation.</returns>
	private async Task ShowEvaluationApprovalConfirmationDialogAsync()
    {
        try
        {
            if (!Validate())
            {
                return;
            }

            if (Item!.PurchaseRequisitionFormDetail.Items.Where(x => string.IsNullOrEmpty(x.PersonInCharge.Name)).Any())
            {
                AffraNotificationService!.NotifyWarning("Please specify Person In Charge for all items.");
                return;
            }

            var confirmationContent = $"Are you sure want to approve record no #{Item.RecordNumber} ?";
            var confirmationTitle = "Purchase Requisition Form - Evaluation";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge = new PersonInCharge
                {
                    Email = GlobalDataSource!.User.Email,
                    Name = GlobalDataSource.User.Name,
                    DepartmentCode = GlobalDataSource.User.Department
                };

                Item.ApprovalStatus = ApprovalStatus.OperationEngineerApproved;
                Item.Status = Status.Pending;
                Item.CurrentStep = PurchaseRequisitionFormStep.OperationManagerPendingForApproval;
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.Signature =
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Name;
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.DateUI = DateTime.Now;
                Item.LastActionBy = GlobalDataSource.User.Email;
                Item.UpdatedAtUI = DateTime.Now;

                await SubmitAsync(Item);

                using var scope = ServiceProvider!.CreateScope();
                var messageService = GetGenericNotificationService(scope);

                await messageService.InsertAsync(new Message
                {
                    Subject = Item.RecordNumber,
                    MessageDetail = new MessageDetail
                    {
                        Link = $"?search={Item.RecordNumber}"
                    },
                    Content = "Your purchase requisition form has been approved by operation engineer!",
                    Users = new Collection<string> { Item.OriginatorEmail }
                });

                var emailRequest = new SendEmailRequest
                {
                    Sender = "test@gmail.com",
                    Receipient = Item.OriginatorEmail,
                    Subject = $"Purchase Requisition Form {Item.RecordNumber} Approved By Operation Engineer!",
                    RequestParameterDictionary = new Dictionary<string, string>
                    {
                        ["UserName"] = Item.CreatedBy,
                        ["Title"] = "Purchase Requisition Form Approved",
                        ["Message"] = $"Please be informed that your purchase requisition form {Item.RecordNumber} which have already been approved by operation engineer. <br/> Please have a look on it.",
                        ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                    }
                };

                await NotificationService!.SendEmailAsync(emailRequest);

                await SubmitApprovalForOperationManagerAsync();
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
	/// Shows a confirmation dialog for rejecting the approval evaluation.
	/// </summary>
	private async Task ShowEvaluationApprovalRejectDialogAsync()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(Item!.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.OperationEngineerComment))
            {
                AffraNotificationService!.NotifyWarning("Comment is required.");
                return;
            }

            string confirmationContent;
            string confirmationTitle;

            confirmationContent = $"Are you sure want to reject record no #{Item.RecordNumber} ?";
            confirmationTitle = "Purchase Requisition Form - Evaluation";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                Item.CurrentStep = PurchaseRequisitionFormStep.EndorsementSubmitForApproval;
                Item.ApprovalStatus = ApprovalStatus.OperationEngineerRejected;
                Item.Status = Status.Rejected;
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.DateUI = DateTime.Now;
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Name = string.Empty;
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.Signature = string.Empty;
                Item.PurchaseRequisitionFormDetail.Endorsement.Signature = string.Empty;
                Item.LastActionBy = GlobalDataSource!.User.Email;
                Item.UpdatedAtUI = DateTime.Now;

                await SubmitAsync(Item);

                using var scope = ServiceProvider!.CreateScope();
                var messageService = GetGenericNotificationService(scope);

                await messageService.InsertAsync(new Message
                {
                    Subject = Item.RecordNumber,
                    MessageDetail = new MessageDetail
                    {
                        Link = $"?search={Item.RecordNumber}"
                    },
                    Content = "Your purchase requisition form has been rejected!",
                    Users = new Collection<string> { Item.OriginatorEmail }
                });

                var emailRequest = new SendEmailRequest
                {
                    Sender = "test@gmail.com",
                    Receipient = Item.OriginatorEmail,
                    Subject = $"Purchase Requisition Form {Item.RecordNumber} Rejected",
                    RequestParameterDictionary = new Dictionary<string, string>
                    {
                        ["UserName"] = Item.CreatedBy,
                        ["Title"] = "Purchase Requisition Form Rejected",
                        ["Message"] = $"Please be informed that your purchase requisition form {Item.RecordNumber} which have already been rejected. <br/> Please have a look on it.",
                        ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                    }
                };

                await NotificationService!.SendEmailAsync(emailRequest);
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
	/// Retrieves the generic service for the Purchase Requisition Form based on the provided service scope.
	/// </summary>
	/// <param name="serviceScope">The service scope.</param>
	/// <returns>The generic service for the Purchase Requisition Form.</returns>
	private IGenericService<PurchaseRequisitionForm> GetGenericEPRFService(IServiceScope serviceScope) => serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>();

    /// <summary>
	/// Gets the generic notification service.
	/// </summary>
	/// <param name="serviceScope">The service scope.</param>
	/// <returns>The generic notification service.</returns>
	private IGenericService<Message> GetGenericNotificationService(IServiceScope serviceScope) => serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<Message, INotificationUnitOfWork>>();

    /// <summary>
            /// Sends the items received message and emails to the target audiences.
            /// </summary>
            /// <param name="targetAudiences">The list of target person in charge.</param>
            private async Task SendItemReceivedNotificationAsync(ICollection<PersonInCharge> targetAudiences)
    {
        try
        {
            targetAudiences = targetAudiences.DistinctBy(x => x.Email).ToArray();

            using var scope = ServiceProvider!.CreateScope();
            var messageService = GetGenericNotificationService(scope);

            await messageService.InsertAsync(new Message
            {
                Subject = Item!.RecordNumber,
                Content = "Items Received!",
                MessageDetail = new MessageDetail
                {
                    Link = $"?search={Item.RecordNumber}"
                },
                Users = new Collection<string>(targetAudiences.Select(x => x.Email).ToList())
            });

            await Task.WhenAll(targetAudiences.Select(x => new SendEmailRequest
            {
                Sender = "test@gmail.com",
                Receipient = x.Email,
                Subject = $"Purchase Requisition Form {Item.RecordNumber} Items Received",
                RequestParameterDictionary = new Dictionary<string, string>
                {
                    ["UserName"] = x.Name,
                    ["Title"] = "Items Received",
                    ["Message"] = $"Please be informed that items for purchase requisition form {Item.RecordNumber} have been received.",
                    ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}",
                }
            })
            .ToList()
            .Select(x =>
            {
                return NotificationService!.SendEmailAsync(x);
            })
            .ToList()
            );
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
	/// Shows the operation approval reject dialog.
	/// </summary>
	private async Task ShowOperationApprovalRejectDialogAsync()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(Item!.PurchaseRequisitionFormDetail.OperationManagerApproval.OperationManagerComment))
            {
                AffraNotificationService!.NotifyWarning("Comment is required.");
                return;
            }

            string confirmationContent;
            string confirmationTitle;

            confirmationContent = $"Are you sure want to reject record no #{Item.RecordNumber} ?";
            confirmationTitle = "Purchase Requisition Form - Operation Approval";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult == ConfirmResult.Yes)
            {
                Item.CurrentStep = PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval;
                Item.ApprovalStatus = ApprovalStatus.OperationManagerRejected;
                Item.Status = Status.Rejected;
                Item.PurchaseRequisitionFormDetail.OperationManagerApproval.DateUI = DateTime.Now;
                Item.PurchaseRequisitionFormDetail.OperationManagerApproval.PersonInCharge.Name = string.Empty;
                Item.PurchaseRequisitionFormDetail.OperationManagerApproval.Signature = string.Empty;
                Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.Signature = string.Empty;
                Item.LastActionBy = GlobalDataSource!.User.Email;
                Item.UpdatedAtUI = DateTime.Now;

                await SubmitAsync(Item);

                using var scope = ServiceProvider!.CreateScope();
                var messageService = GetGenericNotificationService(scope);
                var offshoreOperationCoordinatorUser = await GetGenericService(scope).Get().Where(x => x.Position.Trim().ToUpper().Contains(OffshoreOperationCoordinator)).OrderByDescending(x => x.Name).ToCollectionAsync();
                var targetUsers = offshoreOperationCoordinatorUser.Select(x => new PersonInCharge { Email = x.Email, DepartmentCode = x.Department, Name = x.Name }).ToList();
                targetUsers.Add(new PersonInCharge { Email = Item.OriginatorEmail, Name = Item.CreatedBy });
                targetUsers.Add(Item.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge);
                targetUsers = targetUsers.DistinctBy(x => x.Email).ToList();
                await messageService.InsertAsync(new Message
                {
                    Subject = Item.RecordNumber,
                    Content = "Purchase requisition form has been rejected by operation manager.",
                    Users = new Collection<string>(targetUsers.Select(x => x.Email).ToList()),
                    MessageDetail = new MessageDetail
                    {
                        Link = $"?search={Item.RecordNumber}"
                    }
                });

                foreach (var item in targetUsers)
                {
                    var emailRequest = new SendEmailRequest
                    {
                        Sender = "test@gmail.com",
                        Receipient = item.Email,
                        Subject = $"Purchase Requisition Form {Item.RecordNumber} Rejected By Operation Manager",
                        RequestParameterDictionary = new Dictionary<string, string>
                        {
                            ["UserName"] = item.Name,
                            ["Title"] = "Purchase Requisition Form Rejected By Operation Manager",
                            ["Message"] = $"Please be informed that purchase requisition form {Item.RecordNumber} have been rejected. <br/> Please have a look on it.",
                            ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                        }
                    };

                    await NotificationService!.SendEmailAsync(emailRequest);
                }
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
    /// Sends an email request for operation approval.
    /// </summary>
    private async Task ShowOperationApprovalConfirmationDialogAsync()
    {
        try
        {
            if (!Validate())
            {
                return;
            }

            string confirmationContent;
            string confirmationTitle;

            confirmationContent = $"Are you sure want to approve record no #{Item!.RecordNumber} ?";
            confirmationTitle = "Purchase Requisition Form - Operation Manager Approval";

            var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

            if (confirmationResult != ConfirmResult.Yes)
            {
                return;
            }

            Item.CurrentStep = PurchaseRequisitionFormStep.FocalPersonAssigned;
            Item.ApprovalStatus = ApprovalStatus.OperationManagerApproved;
            Item.Status = Status.Approved;
            Item.MaximoPurchaseOrderStatus = MaximoStatus.PendingForDelivery;
            Item.PurchaseRequisitionFormDetail.OperationManagerApproval.PersonInCharge = new PersonInCharge
            {
                Email = GlobalDataSource!.User.Email,
                Name = GlobalDataSource.User.Name,
                DepartmentCode = GlobalDataSource.User.Department
            };
            Item.PurchaseRequisitionFormDetail.OperationManagerApproval.DateUI = DateTime.Now;
            Item.PurchaseRequisitionFormDetail.OperationManagerApproval.Signature = Item.PurchaseRequisitionFormDetail.OperationManagerApproval.PersonInCharge.Name;
            Item.LastNotificationTimeUI = DateTime.Now;
            Item.LastActionBy = GlobalDataSource.User.Email;
            Item.UpdatedAtUI = DateTime.Now;

            await SubmitAsync(Item);

            using var scope = ServiceProvider!.CreateScope();

            var technicalAssistantUser = await GetGenericService(scope).Get().Where(x => x.Position.Trim().ToUpper().Contains(TechnicalAssistant)).OrderByDescending(x => x.Name).ToCollectionAsync();
            var technicalAssistantPic = new Collection<string>(technicalAssistantUser.Select(x => x.Email).ToList());
            var notificationService = GetGenericNotificationService(scope);

            await notificationService.InsertAsync(new Message
            {
                Subject = Item.RecordNumber,
                Content = "Your purchase requisition form has been approved by operation manager!",
                Users = new Collection<string> { Item.OriginatorEmail },
                MessageDetail = new MessageDetail
                {
                    Link = $"?search={Item.RecordNumber}"
                }
            });

            // Prepare Message to Form Item Person In Charge
            var itemPICs = Item.PurchaseRequisitionFormDetail.Items.Select(x => x.PersonInCharge).DistinctBy(x => x.Email).ToList();

            await notificationService.InsertAsync(new Message
            {
                Subject = Item.RecordNumber,
                Content = "You have a new purchase requisition form to process!",
                Users = new Collection<string>(itemPICs.Select(x => x.Email).ToList()),
                MessageDetail = new MessageDetail
                {
                    Link = $"?search={Item.RecordNumber}"
                }
            });

            if (technicalAssistantUser != null && technicalAssistantUser.Count() > 0)
            {
                await notificationService.InsertAsync(new Message
                {
                    Subject = Item.RecordNumber,
                    Content = "This purchase requisition form has been approved by operation manager!",
                    Users = technicalAssistantPic,
                    MessageDetail = new MessageDetail
                    {
                        Link = $"?search={Item.RecordNumber}"
                    }
                });
            }

            var emailRequest = new SendEmailRequest
            {
                Sender = "test@gmail.com",
                Receipient = Item.OriginatorEmail,
                Subject = $"Purchase Requisition Form {Item.RecordNumber} Approved By Operation Manager",
                RequestParameterDictionary = new Dictionary<string, string>
                {
                    ["UserName"] = Item.CreatedBy,
                    ["Title"] = "Purchase Requisition Form Approved By Operation Manager",
                    ["Message"] = $"Please be informed that your purchase requisition form {Item.RecordNumber} which have already been approved by operation manager. <br/> Please have a look on it.",
                    ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                }
            };

            await NotificationService!.SendEmailAsync(emailRequest);

            foreach (var item in itemPICs)
            {
                var email = new SendEmailRequest
                {
                    Sender = "test@gmail.com",
                    Receipient = item.Email,
                    Subject = $"Purchase Requisition Form {Item.RecordNumber} To Process",
                    RequestParameterDictionary = new Dictionary<string, string>
                    {
                        ["UserName"] = item.Name,
                        ["Title"] = "Purchase Requisition Form Item Person In Charge",
                        ["Message"] = $"Please be informed that there is a purchase requisition form {Item.RecordNumber} which have assigned to you. <br/> Please have a look and work on it.",
                        ["RedirectionLink"] = $"{EmailConfigurations!.Value.EmailRedirectionLink}?search={Item.RecordNumber}"
                    }
                };

                await NotificationService!.SendEmailAsync(email);
            }
        }
        catch (Exception ex)
        {
            AffraNotificationService!.NotifyException(ex);
        }
    }

    /// <summary>
    /// Asynchronous method to be executed before internal navigation.
    /// </summary>
    /// <param name="context">The context of the location change.</param>
    private async Task OnBeforeInternalNavigationAsync(LocationChangingContext context)
    {
        if (isClosed)
        {
            return;
        }

        string confirmationContent;
        string confirmationTitle;

        confirmationContent = "Are you sure you want to leave this page?";
        confirmationTitle = "Confirm Navigation";

        var confirmationResult = await ConfirmService!.Show(confirmationContent, confirmationTitle, ConfirmButtons.YesNo, ConfirmIcon.Info);

        if (confirmationResult == ConfirmResult.No)
        {
            context.PreventNavigation();
        }
        else
        {
            context.PreventNavigation();
            isClosed = true;
            NavigationManager!.NavigateTo(context.TargetLocation);
        }
    }

    /// <summary>
	/// Retrieves the designated approver configuration service.
	/// </summary>
	/// <param name="serviceScope">The service scope.</param>
	/// <returns>The designated approver configuration service.</returns>
	private IGenericService<DesignatedApproverConfiguration> GetDesignatedApproverConfigurationService(IServiceScope serviceScope)
    {
        return serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<DesignatedApproverConfiguration, IEPRFUnitOfWork>>();
    }

    /// <summary>
    /// Handles a click on a split button item.
    /// </summary>
    /// <param name="item">The clicked split button item.</param>
    private Task OnClickAsync(RadzenSplitButtonItem? item)
    {
        return OnClickAsync(item?.Value);
    }

    /// <summary>
    /// Dispatches the requested action: cancel, save as draft or submit.
    /// </summary>
    /// <param name="item">The action name.</param>
    private Task OnClickAsync(string? item)
    {
        if (item == "Cancel")
        {
            return ShowCancelConfirmationDialogAsync();
        }

        if (item == "Draft")
        {
            return SaveAsDraftAsync();
        }

        if (!Validate())
        {
            return Task.CompletedTask;
        }

        return OnSubmitButtonClickAsync();
    }

    /// <summary>
    /// Event handler for when the cancel button is clicked.
    /// </summary>
    private Task OnCancelButtonClickAsync()
    {
        return ShowCancelConfirmationDialogAsync();
    }

    /// <summary>
    /// Validates the form and shows the validation messages when it is invalid.
    /// </summary>
    /// <returns>True if the form is valid; otherwise, false.</returns>
    private bool Validate()
    {
        var isValid = editContext!.Validate();

        if (!isValid)
        {
            AffraNotificationService!.NotifyWarningContent("Validate your data.", GetDetail(editContext.GetValidationMessages()));
        }

        return isValid;
    }
}
