/*
 * Status count group extended with the department code it belongs to.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;

public class DepartmentAnalyticDetailItemGroup : AnalyticDetailItemGroup
{
    public string DepartmentCode { get; set; }
}
