// Part of the back-end services stand-in: writes the EPRF report (.xlsx, ClosedXML): one row per form item with the
// form's columns and the item's; a form without items has one row with the form's columns only.
using ClosedXML.Excel;
using EPRF.Services.EPRF.Models;

namespace EPRF.Services.Reports;

public static class EprfReport
{
    public const string ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

    private static readonly string[] Headers =
    [
        "Record Number", "Title", "Field", "Status", "Approval Status", "Created By", "Created Date", "Required Date",
        "Target Delivery Date", "Item Description", "Quantity", "Unit", "Person In Charge", "Order Number", "Maximo Status",
    ];

    public static byte[] Write(IEnumerable<PurchaseRequisitionForm> forms)
    {
        using var workbook = new XLWorkbook();
        var sheet = workbook.AddWorksheet("EPRF");
        for (var c = 0; c < Headers.Length; c++) sheet.Cell(1, c + 1).Value = Headers[c];
        sheet.Row(1).Style.Font.Bold = true;

        var row = 1;
        foreach (var form in forms)
        {
            List<Item?> items = form.PurchaseRequisitionFormDetail?.Items is { Count: > 0 } list ? [.. list] : [null];
            foreach (var item in items)
            {
                XLCellValue[] values =
                [
                    Text(form.RecordNumber), Text(form.Title),
                    Text(form.Field == FieldType.Others && !string.IsNullOrEmpty(form.FieldOther) ? form.FieldOther : form.Field.ToString()),
                    Text(form.Status.ToString()), Text(form.ApprovalStatus?.ToString()), Text(form.CreatedBy),
                    Date(form.CreatedDateTime), Date(form.RequiredDateTime), Date(item?.TargetDeliveryDateTime ?? form.TargetDeliveryDateTime),
                    Text(item?.Description), item is null ? Blank.Value : item.Quantity, Text(item?.UnitOfMeasure.ToString()),
                    Text(item?.PersonInCharge?.Name ?? item?.PersonInCharge?.Email), Text(item?.MaximoPurchaseOrderNumber),
                    Text(item?.MaximoPurchaseOrderStatus),
                ];
                row++;
                for (var c = 0; c < values.Length; c++) sheet.Cell(row, c + 1).Value = values[c];
            }
        }
        foreach (var c in new[] { 7, 8, 9 }) sheet.Column(c).Style.DateFormat.Format = "yyyy-mm-dd hh:mm";
        sheet.Columns().AdjustToContents();

        using var stream = new MemoryStream();
        workbook.SaveAs(stream);
        return stream.ToArray();
    }

    private static XLCellValue Text(string? value) => value is null ? Blank.Value : value;

    /// <summary>The date as the form's clock had it (its own offset).</summary>
    private static XLCellValue Date(DateTimeOffset? value) => value is { } d ? d.DateTime : Blank.Value;
}
