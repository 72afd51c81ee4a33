/*
 * Contract for managing applications and their instances, where instance operations are always
 * addressed by a merchant id and merchant site id pair.
 */
using System;
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Services.Proxy
{
    public interface IApplicationAdminProxyService
    {
        /// <summary>
        /// Both update checks take the last update time named as UTC and return only a flag, so
        /// callers fetch the lists separately.
        /// </summary>
        bool IsApplicationUpdateAvailable(DateTime lastUpdateUtcDate);

        List<Application> GetApplications();

        bool IsApplicationInstanceUpdateAvailable(long mechantId, long merchantSiteid, DateTime lastUpdateUtcDate);

        List<ApplicationInstance> GetApplicationsInstancesForDevice(long merchantId, long merchantSiteId);

        ApplicationInstance SaveApplicationInstance(long merchantId, long merchantSiteId, ApplicationInstance applicationInstance);

        void DeleteApplicationInstance(long merchantId, long merchantSiteId, Guid applicationInstanceId);

        List<ApplicationInstance> SaveApplicationInstances(long merchantId, long merchantSiteId, List<ApplicationInstance> applicationInstances);
    }
}
