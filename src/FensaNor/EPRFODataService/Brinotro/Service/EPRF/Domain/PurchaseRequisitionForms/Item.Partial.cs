/*
 * Adds converted views of two stored DateTimeOffset timestamps on Item, for binding in a user
 * interface, through the ToLocalDateTime and ToUniversalTime extensions.
 */
using System;
using FensaNor.EPRF.Domain.Extensions;
using Microsoft.OData.Client;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public partial class Item
{
    /// <summary>
    /// IgnoreClientProperty keeps this view out of OData payloads. Only the underlying timestamp is
    /// sent, and every write here lands in that timestamp.
    /// </summary>
    [IgnoreClientProperty]
    public Nullable<DateTime> TargetDeliveryDateTimeUI 
    { 
        get 
        { 
            return TargetDeliveryDateTime.ToLocalDateTime(); 
        } 
        set 
        { 
            TargetDeliveryDateTime = value.ToUniversalTime(); 
        }
    }

    [IgnoreClientProperty]
    public Nullable<DateTime> MaximoPurchaseOrderStatusCompleteTimeUI 
    { 
        get 
        { 
            return MaximoPurchaseOrderStatusCompleteTime.ToLocalDateTime(); 
        } 
        set 
        { 
            MaximoPurchaseOrderStatusCompleteTime = value.ToUniversalTime(); 
        }
    }
}
