// Part of the back-end services stand-in: the EPRF OData service's designated approver configuration
// (the OIMs, operation engineers and operation managers, by email).
namespace EPRF.Services.EPRF.Models;

[EdmNamespace(Ns.Approvals)]
public class DesignatedApproverConfiguration
{
    public long Id { get; set; }
    public long xmin { get; set; }
    public List<string>? OffshoreInstallationManagers { get; set; }
    public List<string>? OperationEngineers { get; set; }
    public List<string>? OperationManagers { get; set; }
}
