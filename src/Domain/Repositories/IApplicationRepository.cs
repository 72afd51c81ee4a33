/*
 * Guid-keyed Application store: list, fetch by id, save returning an Application, and a DateTime
 * from GetLastUpdatedUtcDate.
 */
using System;
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface IApplicationRepository : IRepository<Guid>
    {
        List<Application> GetApplications();
        Application GetApplication(Guid applicationId);
        Application SaveApplication(Application application);
        DateTime GetLastUpdatedUtcDate();
    }
}
