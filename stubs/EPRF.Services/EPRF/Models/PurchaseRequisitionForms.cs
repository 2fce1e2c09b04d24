// Part of the back-end services stand-in: the EPRF OData service's purchase requisition form types
// (own code, shaped after the service's schema: namespaces, names and property types as in its $metadata).
namespace EPRF.Services.EPRF.Models;

/// <summary>The EDM namespaces of the EPRF service's schema.</summary>
public static class Ns
{
    public const string Forms = "Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms";
    public const string DomainAnalytics = "Brinotro.Service.EPRF.Domain.Analytics";
    public const string Analytics = "Brinotro.Service.EPRF.Analytics";
    public const string Approvals = "Brinotro.Service.EPRF.Domain.Approvals";
    public const string Attachments = "Brinotro.Service.EPRF.Domain.Attachments";
    public const string Endorsements = "Brinotro.Service.EPRF.Domain.Endorsements";
    public const string OperationEngineerEvaluations = "Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations";
    public const string OperationManagerApprovals = "Brinotro.Service.EPRF.Domain.OperationManagerApprovals";
    public const string FocalPersonWorkProcesses = "Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses";
    public const string CommunicationAndImplementations = "Brinotro.Service.EPRF.Domain.CommunicationAndImplementations";
    public const string FormCancellationDetails = "Brinotro.Service.EPRF.Domain.FormCancellationDetails";
}

[EdmNamespace(Ns.Forms)]
public class PurchaseRequisitionForm
{
    public long Id { get; set; }
    public FieldType Field { get; set; }
    public string? FieldOther { get; set; }
    public string? Title { get; set; }
    public string? RecordNumber { get; set; }
    public DateTimeOffset CreatedDateTime { get; set; }
    public DateTimeOffset? RequiredDateTime { get; set; }
    public DateTimeOffset? TargetDeliveryDateTime { get; set; }
    public DateTimeOffset? LastNotificationTime { get; set; }
    public string? CreatedBy { get; set; }
    public string? OriginatorEmail { get; set; }
    public string? LastActionBy { get; set; }
    public DateTimeOffset? UpdatedAt { get; set; }
    public string? Justification { get; set; }
    public string? AuthorPosition { get; set; }
    public DateTimeOffset? MaximoPurchaseOrderStatusCompleteTime { get; set; }
    public MaximoStatus? MaximoPurchaseOrderStatus { get; set; }
    public Status Status { get; set; }
    public ApprovalStatus? ApprovalStatus { get; set; }
    public PurchaseRequisitionFormStep CurrentStep { get; set; }
    public PurchaseRequisitionFormDetail? PurchaseRequisitionFormDetail { get; set; }
    public List<string>? DepartmentCodes { get; set; }
    public bool IsExceedRequiredDate { get; set; }
    public bool ItemsReceived { get; set; }
    public DateTimeOffset? LastItemReceivedDateTime { get; set; }
    public long xmin { get; set; }
}

[EdmNamespace(Ns.Forms)]
public class PurchaseRequisitionFormDetail
{
    public List<Attachment>? Attachments { get; set; }
    public List<Item>? Items { get; set; }
    public Endorsement? Endorsement { get; set; }
    public OperationEngineerEvaluation? OperationEngineerEvaluation { get; set; }
    public OperationManagerApproval? OperationManagerApproval { get; set; }
    public FocalPersonWorkProcess? FocalPersonWorkProcess { get; set; }
    public CommunicationAndImplementation? CommunicationAndImplementation { get; set; }
    public FormCancellationDetail? FormCancellationDetail { get; set; }
}

[EdmNamespace(Ns.Forms)]
public class Item
{
    public string? Description { get; set; }
    public int Quantity { get; set; }
    public UnitOfMeasure UnitOfMeasure { get; set; }
    public string? MaximoPurchaseOrderNumber { get; set; }
    public string? MaximoPurchaseOrderStatus { get; set; }
    public DateTimeOffset? MaximoPurchaseOrderStatusCompleteTime { get; set; }
    public DateTimeOffset? TargetDeliveryDateTime { get; set; }
    public DateTimeOffset? LastNotificationTime { get; set; }
    public PersonInCharge? PersonInCharge { get; set; }
    public bool IsItemReceived { get; set; }
    public DateTimeOffset? ItemReceivedDateTime { get; set; }
}

[EdmNamespace(Ns.Forms)]
public class PersonInCharge
{
    public string? Name { get; set; }
    public string? Email { get; set; }
    public string? DepartmentCode { get; set; }
}

[EdmNamespace(Ns.Attachments)]
public class Attachment
{
    public Guid FileId { get; set; }
    public string? FileName { get; set; }
}

[EdmNamespace(Ns.Endorsements)]
public class Endorsement
{
    public string? OIMComment { get; set; }
    public string? Signature { get; set; }
    public DateTimeOffset Date { get; set; }
    public PersonInCharge? PersonInCharge { get; set; }
}

[EdmNamespace(Ns.OperationEngineerEvaluations)]
public class OperationEngineerEvaluation
{
    public string? OperationEngineerComment { get; set; }
    public string? Signature { get; set; }
    public DateTimeOffset Date { get; set; }
    public PersonInCharge? PersonInCharge { get; set; }
}

[EdmNamespace(Ns.OperationManagerApprovals)]
public class OperationManagerApproval
{
    public string? OperationManagerComment { get; set; }
    public string? Signature { get; set; }
    public DateTimeOffset Date { get; set; }
    public PersonInCharge? PersonInCharge { get; set; }
}

[EdmNamespace(Ns.FocalPersonWorkProcesses)]
public class FocalPersonWorkProcess
{
    public string? FocalPersonComment { get; set; }
    public string? Signature { get; set; }
    public DateTimeOffset Date { get; set; }
    public PersonInCharge? PersonInCharge { get; set; }
}

[EdmNamespace(Ns.CommunicationAndImplementations)]
public class CommunicationAndImplementation
{
    public string? Comments { get; set; }
    public string? PreparedByName { get; set; }
    public string? PreparedBySignature { get; set; }
    public DateTimeOffset PreparedByDate { get; set; }
    public string? VerifiedByName { get; set; }
    public string? VerifiedBySignature { get; set; }
    public DateTimeOffset VerifiedByDate { get; set; }
    public string? ApprovedByName { get; set; }
    public string? ApprovedBySignature { get; set; }
    public DateTimeOffset ApprovedByDate { get; set; }
}

[EdmNamespace(Ns.FormCancellationDetails)]
public class FormCancellationDetail
{
    public string? CancelRemark { get; set; }
    public DateTimeOffset CancelDate { get; set; }
}

[EdmNamespace(Ns.Forms)]
public enum FieldType { HIP, LWP, FPSO, Others }

[EdmNamespace(Ns.Forms)]
public enum MaximoStatus { PendingForDelivery, Delivered, OnGoing }

[EdmNamespace(Ns.Forms)]
public enum Status { Canceled, New, Pending, Approved, Rejected, Closed, Draft }

[EdmNamespace(Ns.Forms)]
public enum ApprovalStatus
{
    Canceled, PendingForOIMApproval, OIMApproved, OIMRejected,
    PendingForOperationEngineerApproval, OperationEngineerApproved, OperationEngineerRejected,
    PendingForOperationManagerApproval, OperationManagerApproved, OperationManagerRejected
}

[EdmNamespace(Ns.Forms)]
public enum PurchaseRequisitionFormStep
{
    InitialCreation, EndorsementSubmitForApproval, EndorsementPendingForApproval,
    OperationEngineerEvaluationForApproval, OperationEngineerEvaluationPendingForApproval,
    OperationManagerForApproval, OperationManagerPendingForApproval,
    FocalPersonAssignment, FocalPersonAssigned, Completed
}

[EdmNamespace(Ns.Forms)]
public enum UnitOfMeasure
{
    Bag, Box, Btl, Ay, Can, Cyl, Day, Doz, Drum, Ea, Ft, Gallon, Hour, Jt, Lbs, Lt, Lumpsum, Meter, Month, Pail,
    Pcs, Pk, Roll, St, Tn, Tube, Week, Year, Mt, Lgth, Pax, Trip, Borehole, Number, Kilometre, Hectare, Section,
    M3, M2, Kg, Manday, Manhour, Seat, Pair, Ltr, Callout, Tab, Vial, Pkt, Jar, Cap, Sachet, Strip, Amp, Well,
    Tonnes, Book, Conn, Unit, Ream, Pad, Sqft, Carton, Sack, Reel, Mtr, End
}
