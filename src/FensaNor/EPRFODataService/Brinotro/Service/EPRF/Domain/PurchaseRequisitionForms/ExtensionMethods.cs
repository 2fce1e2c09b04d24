/*
 * Adds ByKey lookups to a purchase requisition form query so a caller can address one form rather
 * than the whole set. Each overload serializes the key values with the query's own context and
 * appends the result to the query's path. It then wraps that path in a
 * PurchaseRequisitionFormSingle bound to the same context. The numeric overload only builds a
 * one-entry key dictionary and then follows the same steps as the dictionary overload.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    #pragma warning disable 1591

    public static class ExtensionMethods
    {
        public static global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
                return new global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        public static global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> _source, long id)
        {
            global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>();
            // Fixes the key name to Id. Callers with other or several key names use the dictionary
            // overload instead.
            keys.Add("Id", id);
            return new global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionFormSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    }
}
