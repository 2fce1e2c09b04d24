// Part of the back-end services stand-in: the report OData service's ReportReceipt entity set (query, get by key,
// insert, replace, patch, delete).
namespace EPRF.Services.Reports.Controllers;

public class ReportReceiptController(ReportStore store) : InMemoryEntitySetController<ReportReceipt>(store.Receipts);
